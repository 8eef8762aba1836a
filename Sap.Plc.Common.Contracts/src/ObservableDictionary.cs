/*
 * A hash dictionary that raises collection and Count notices for its own add, set, remove and
 * clear calls. Reported indexes are the key's position in the current enumeration order, which
 * Dictionary does not define as sorted or as insertion order. Each index lookup copies all the
 * keys into a list. The notifying members hide the base ones, so calls made through a plain
 * Dictionary reference raise nothing.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Sap.Plc.Common.Contracts
{
	public class ObservableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IObservableDictionary<TKey, TValue>
	{
		/// <summary>
		/// The attribute targets the compiler-made delegate field, so subscribers are left out when
		/// the object is serialized.
		/// </summary>
		[field: NonSerialized()]
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
	
		#region Constructors

		public ObservableDictionary() : base() { }

		public ObservableDictionary(int capacity) : base(capacity) { }

		public ObservableDictionary(IEqualityComparer<TKey> comparer) : base(comparer) { }

		public ObservableDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary) { }

		public ObservableDictionary(int capacity, IEqualityComparer<TKey> comparer) : base(capacity, comparer) { }

		public ObservableDictionary(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer) : base(dictionary, comparer) { }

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
				// The old value is looked up before the write so the Replace event can carry both
				// pairs.
				bool exists = this.TryGetValue(key, out oldValue);
				var oldPair = new KeyValuePair<TKey, TValue>(key, oldValue);

				base[key] = value;

				var newPair = new KeyValuePair<TKey, TValue>(key, value);

				if (exists)
				{
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newPair, oldPair, base.Keys.ToList().IndexOf(key)));
				}
				else
				{
					OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newPair, base.Keys.ToList().IndexOf(key)));
					// Count is raised only for a new key, because replacing a value leaves the
					// size unchanged.
					OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				}
			}
		}

		public new void Add(TKey key, TValue value)
		{
			// A duplicate key makes base.Add throw before any notice is raised.
			base.Add(key, value);
			var pair = new KeyValuePair<TKey, TValue>(key, value);

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, pair, base.Keys.ToList().IndexOf(key)));
			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
		}

		public void Add(TKey key, TValue value, bool overwrite = false)
		{
			// Overwriting an existing key raises a Reset instead of a Replace, and no Count
			// notice, because the size is unchanged.
			if (overwrite && this.ContainsKey(key))
			{
				base[key] = value;
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
			else
			{
				// This call resolves to the two-argument Add, so an existing key without overwrite
				// throws there.
				this.Add(key, value);
			}
		}

		public new bool Remove(TKey key)
		{
			TValue value;
			this.TryGetValue(key, out value);
			// The position is taken before removal, because the key no longer has one afterwards.
			int oldIndex = base.Keys.ToList().IndexOf(key);
			bool removed = base.Remove(key);

			if (removed)
			{
				var pair = new KeyValuePair<TKey, TValue>(key, value);
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, pair, oldIndex));
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			}

			return removed;
		}
		
		public void RemoveAt(int index)
		{
			if (index < 0 || index >= this.Count)
			{
				throw new ArgumentOutOfRangeException();
			}

			var key = base.Keys.ElementAt(index);
			// Going through Remove raises one Remove event at the same position.
			this.Remove(key);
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
			if (this.ContainsKey(key))
			{
				var pair = new KeyValuePair<TKey, TValue>(key, this[key]);
				// The same pair is passed as old and new so bound views refresh that entry; a
				// missing key is ignored.
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, pair, pair, base.Keys.ToList().IndexOf(key)));
			}
		}

		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			this.CollectionChanged?.Invoke(this, e);
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e ) 
		{
			this.PropertyChanged?.Invoke(this, e);
		}
	}
}
