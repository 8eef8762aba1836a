/*
 * A key-sorted dictionary that raises collection and Count notices for its own add, set, remove
 * and clear calls, with indexes that follow the key order. The notifying members hide the base
 * ones, so a caller holding a plain SortedList reference reaches the base members and raises
 * nothing. Events are raised on the calling thread, with no locking and no marshaling.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts
{
	public class ObservableSortedDictionary<TKey, TValue> : SortedList<TKey, TValue>, IObservableDictionary<TKey, TValue>
	{
		public event NotifyCollectionChangedEventHandler CollectionChanged;
		public event PropertyChangedEventHandler PropertyChanged;

		#region Constructors

		public ObservableSortedDictionary() : base()
		{
		}

		public ObservableSortedDictionary(int capacity) : base(capacity)
		{
		}

		public ObservableSortedDictionary(IComparer<TKey> comparer) : base(comparer)
		{
		}

		public ObservableSortedDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary)
		{
		}

		public ObservableSortedDictionary(int capacity, IComparer<TKey> comparer) : base(capacity, comparer)
		{
		}

		public ObservableSortedDictionary(IDictionary<TKey, TValue> dictionary, IComparer<TKey> comparer) : base(dictionary, comparer)
		{
		}

		#endregion

		public new TValue this[TKey key]
		{
			get
			{
				return base[key];
			}
			set
			{
				TValue oldValue;
				// Records whether the key already existed, and its old value, before the write, so
				// the code can choose between Replace and Add.
				bool exists = this.TryGetValue(key, out oldValue);
				var oldPair = new KeyValuePair<TKey, TValue>(key, oldValue);

				base[key] = value;

				var newPair = new KeyValuePair<TKey, TValue>(key, value);

				if (exists)
				{
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newPair, oldPair, this.IndexOfKey(key)));
				}
				else
				{
					// IndexOfKey gives the sorted position. For example, with keys 1 and 3,
					// setting key 2 is reported as an Add at index 1.
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newPair, this.IndexOfKey(key)));
					OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				}
			}
		}

		public new void Add(TKey key, TValue value)
		{
			// A duplicate key makes base.Add throw before any event is raised.
			base.Add(key, value);
			var pair = new KeyValuePair<TKey, TValue>(key, value);

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, pair, this.IndexOfKey(key)));
			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
		}

		void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> keyValuePair)
		{
			// Sends adds made through the collection interface into the notifying Add.
			this.Add(keyValuePair.Key, keyValuePair.Value);
		}

		public new bool Remove(TKey key)
		{
			TValue value;
			// The value is read before removal so the Remove event can carry the pair that was
			// removed.
			this.TryGetValue(key, out value);
			// The position is taken before removal, because the key no longer has one afterwards.
			int oldIndex = this.IndexOfKey(key);
			bool removed = base.Remove(key);

			// A missing key returns false and raises nothing.
			if (removed)
			{
				var pair = new KeyValuePair<TKey, TValue>(key, value);
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, pair, oldIndex));
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			}

			return removed;
		}

		bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> keyValuePair)
		{
			// Removes only when the key is present and its value matches under the default
			// comparer; the && stops at the first test that fails.
			return this.ContainsKey(keyValuePair.Key) && EqualityComparer<TValue>.Default.Equals(this[keyValuePair.Key], keyValuePair.Value) &&
				this.Remove(keyValuePair.Key);
		}

		public new void RemoveAt(int index)
		{
			KeyValuePair<TKey, TValue> removedItem = new KeyValuePair<TKey, TValue>();
			if (index >= 0 && index < this.Count)
			{
				// The pair is captured before removal, because afterwards the position holds a
				// different key.
				removedItem = new KeyValuePair<TKey, TValue>(this.Keys[index], this[this.Keys[index]]);
			}

			// An out-of-range index makes this call throw, so an event with the empty pair is
			// never raised.
			base.RemoveAt(index);

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedItem, index));
			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
		}

		public new void Clear()
		{
			base.Clear();

			// Reset and Count are raised even when the dictionary was already empty.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
		}

		public void NotifyItemChanged(TKey key)
		{
			// A missing key is ignored without a notice.
			if (this.ContainsKey(key))
			{
				var pair = new KeyValuePair<TKey, TValue>(key, this[key]);
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, pair, pair, this.IndexOfKey(key)));
			}
		}

		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			this.CollectionChanged?.Invoke(this, e);
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			this.PropertyChanged?.Invoke(this, e);
		}
	}
}
