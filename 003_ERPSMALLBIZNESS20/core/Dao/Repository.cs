/*
 * Stores every item of a type as one XML list in a single file, so each Add reads the whole file,
 * appends the item and rewrites the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Dao
{
    /// <summary>
    /// Keeps the items of one type in an XML file of the current directory, named after the type.
    /// </summary>
    public class Repository<T> : IRepository<T>
    {
        /// <summary>
        /// The path is fixed when the repository is made, so changing the current directory
        /// afterwards does not move this repository's file.
        /// </summary>
        private readonly string path = Path.Combine(Environment.CurrentDirectory, typeof(T).Name + ".xml");
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(List<T>));

        public List<T> GetAll()
        {
            if (!File.Exists(path))
            {
                // No file yet means nothing is stored: an empty list, not an error.
                return new List<T>();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)serializer.Deserialize(stream);
            }
        }

        public void Add(T item)
        {
            List<T> items = GetAll();
            items.Add(item);
            Save(items);
        }

        public void Save(List<T> items)
        {
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, items);
            }
        }
    }
}
