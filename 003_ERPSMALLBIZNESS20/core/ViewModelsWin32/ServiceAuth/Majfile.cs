using System.Runtime.Serialization;

namespace ViewModelsWin32.ServiceAuth
{
    /// <summary>
    /// One update file of the update service.
    /// </summary>
    [DataContract]
    public class Majfile
    {
        /// <summary>
        /// The address the file is downloaded from; its name is what follows the last '/'.
        /// </summary>
        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public int Version { get; set; }
    }
}
