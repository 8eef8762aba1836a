/*
 * Stores values under unique keys in a thread-safe map and tells listeners about each successful
 * add or remove. Each change raises a blanket property-change notice and a single-item collection
 * event. Calls with a null key, and calls that fail, change nothing and raise nothing. Reads
 * return sorted snapshots or a read-only view.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using Sap.Plc.Common.Utilities.Logger;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Sap.Plc.Common.Contracts
{
	public class ObjectPool<TKey, TValue> : IObjectPool<TKey, TValue>
	{
		private static readonly ILogger log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
		private readonly ConcurrentDictionary<TKey, TValue> objects;

		public event PropertyChangedEventHandler PropertyChanged;
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		public ObjectPool()
		{
			this.objects = new ConcurrentDictionary<TKey, TValue>();
		}

		public bool RemoveObject(TKey key)
		{
			if (key is null)
			{
				return false;
			}

			// An absent key makes TryRemove fail, so removing the same key a second time returns
			// false and raises no events.
			if (objects.TryRemove(key, out var oldvalue))
			{
				// An empty property name tells WPF bindings that every property may have changed.
				this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
				this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldvalue));

				return true;
			}

			return false;
		}

		public bool AddObject(TKey key, TValue value)
		{
			if (key is null)
			{
				return false;
			}

			// TryAdd refuses a duplicate key and leaves the stored value in place, so the first
			// value for a key is kept.
			if (objects.TryAdd(key, value))
			{
				this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
				this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));

				return true;
			}

			return false;
		}

		public IReadOnlyCollection<TKey> Keys
		{
			// Sorted by each key's string form, so the key 10 comes before 9.
			get { return new List<TKey>(objects.Keys.OrderBy(o => o.ToString())); }
		}

		public IReadOnlyCollection<TValue> Values
		{
			// Ordered by the key type's default ordering rather than the string order that Keys
			// uses; the list is a snapshot.
			get { return new List<TValue>(this.objects.OrderBy(o => o.Key).Select(o => o.Value)).AsReadOnly(); }
		}

		public TValue GetObject(TKey key)
		{
			if (key is null)
			{
				return default;
			}

			objects.TryGetValue(key, out var value);
			// This is true both when the key is missing and when it was stored with null; for a
			// non-nullable value type it is never true, so a missing key quietly returns the
			// default.
			if (value is null)
			{
				log.Error("Cannot find the value for the specified key: " + key.ToString());
			}

			return value;
		}

		public IReadOnlyDictionary<TKey, TValue> GetDictionary()
		{
			// Wraps the live map instead of copying it, so later adds and removes show through the
			// view.
			return new ReadOnlyDictionary<TKey, TValue>(objects);
		}
	}
}
