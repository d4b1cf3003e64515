/*
 * Adds a deep copy to any object by writing the object as XML into memory and reading it back, so
 * only what XmlSerializer writes is copied.
 */
using System.IO;
using System.Xml.Serialization;

namespace Utility
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// A deep copy made through XML serialization; null gives null.
        /// </summary>
        public static object CloneObject(this object source)
        {
            if (source == null)
            {
                return null;
            }
            XmlSerializer serializer = new XmlSerializer(source.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                // Rewind so Deserialize reads from the start of what was just written.
                stream.Position = 0;
                return serializer.Deserialize(stream);
            }
        }
    }
}
