/*
 * Defines a keyed pool that returns objects by key and exposes its keys, values and a read-only
 * dictionary.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    using System.Collections.Generic;

    public interface IObjectPool<TKey, TValue>
    {
        IReadOnlyCollection<TKey> Keys { get; }
        IReadOnlyCollection<TValue> Values { get; }

        TValue GetObject(TKey key);

        IReadOnlyDictionary<TKey, TValue> GetDictionary();
    }
}
