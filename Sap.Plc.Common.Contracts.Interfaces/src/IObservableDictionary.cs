/*
 * Defines a dictionary that raises collection and property change notifications, with per-key
 * change notification and removal by index.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IObservableDictionary<TKey, TValue>
        : IDictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        // Interface extension with specific functionalities
        void NotifyItemChanged(TKey key);

        void RemoveAt(int index);
    }
}
