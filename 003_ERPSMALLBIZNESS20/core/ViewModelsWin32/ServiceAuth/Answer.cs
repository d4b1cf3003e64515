using System.Runtime.Serialization;

namespace ViewModelsWin32.ServiceAuth
{
    /// <summary>
    /// The license service's answer.
    /// </summary>
    [DataContract]
    public class Answer
    {
    }
}
