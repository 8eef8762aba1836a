/*
 * Defines an observable list that raises collection and property change notifications and adds
 * range operations, index access and per-item change notification.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IObservableCollectionExtension<T> : ICollection<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        T this[int index] { get; set; }

        // Interface extension with specific functionalities
        void AddRange(IEnumerable<T> collection);

        /// <summary>
        /// InsertRange takes the items first and the index second, which is the reverse of Insert.
        /// </summary>
        void InsertRange(IEnumerable<T> collection, int index);

        void NotifyItemChanged(T changedobject);

        void RemoveRange(IEnumerable<T> collection);

        void Insert(int index, T item);

        void RemoveAt(int index);

        int IndexOf(T item);
    }
}
