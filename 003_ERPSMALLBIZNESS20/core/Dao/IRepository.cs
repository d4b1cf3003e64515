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
    }
}
