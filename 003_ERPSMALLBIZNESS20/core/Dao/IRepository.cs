using System.Collections.Generic;

namespace Dao
{
    public interface IRepository<T>
    {
        /// <summary>
        /// The stored items, oldest first.
        /// </summary>
        List<T> GetAll();

        void Add(T item);

        /// <summary>
        /// Stores these items in place of the stored ones.
        /// </summary>
        void Save(List<T> items);
    }
}
