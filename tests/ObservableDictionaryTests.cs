/*
 * Tests the observable dictionary. Each change raises a collection event at the key's insertion
 * index, and an overwriting Add raises Reset. Calls that fail, or that name unknown keys, raise
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ObservableDictionaryTests
	{
		[Fact]
		public void ChangesAreAnnouncedAtTheKeysPosition()
		{
			var dictionary = new ObservableDictionary<string, int>();
			var changes = new List<NotifyCollectionChangedEventArgs>();
			var properties = new List<string>();
			dictionary.CollectionChanged += (sender, e) => changes.Add(e);
			dictionary.PropertyChanged += (sender, e) => properties.Add(e.PropertyName);

			dictionary.Add("a", 1);
			dictionary["b"] = 2;
			dictionary["a"] = 3;
			dictionary.Add("b", 4, true);
			Assert.True(dictionary.Remove("b"));
			dictionary.RemoveAt(0);
			dictionary.Clear();

			// Traced: a is added at 0 and b at 1. Setting a replaces the old pair (a,1). Add with
			// overwrite raises Reset. Removing b reports (b,4) at 1, and RemoveAt(0) reports
			// (a,3). Clear on the already empty dictionary still raises Reset.
			Assert.Equal("Add Add Replace Reset Remove Remove Reset", string.Join(" ", changes.Select(c => c.Action)));
			Assert.Equal(1, changes[1].NewStartingIndex);
			Assert.Equal(new KeyValuePair<string, int>("a", 1), changes[2].OldItems[0]);
			Assert.Equal(new KeyValuePair<string, int>("b", 4), changes[4].OldItems[0]);
			Assert.Equal(1, changes[4].OldStartingIndex);
			Assert.Equal(new KeyValuePair<string, int>("a", 3), changes[5].OldItems[0]);
			// Seven collection events come with only five Count notices.
			Assert.Equal(5, properties.Count(p => p == "Count"));
			Assert.Empty(dictionary);
		}

		[Fact]
		public void FailedAndUnknownCallsRaiseNothing()
		{
			var dictionary = new ObservableDictionary<string, int> { { "a", 1 } };
			var changes = new List<NotifyCollectionChangedEventArgs>();
			dictionary.CollectionChanged += (sender, e) => changes.Add(e);

			// RemoveAt(1) on a single entry is out of range. Add with overwrite set to false
			// throws on an existing key instead of resetting.
			Assert.Throws<ArgumentOutOfRangeException>(() => dictionary.RemoveAt(1));
			Assert.Throws<ArgumentException>(() => dictionary.Add("a", 2, false));
			Assert.False(dictionary.Remove("b"));
			// NotifyItemChanged on an absent key raises nothing. On a present key it raises
			// Replace with the same pair as both old and new item.
			dictionary.NotifyItemChanged("b");
			Assert.Empty(changes);

			dictionary.NotifyItemChanged("a");
			var change = Assert.Single(changes);
			Assert.Equal(NotifyCollectionChangedAction.Replace, change.Action);
			Assert.Equal(change.OldItems[0], change.NewItems[0]);
		}
	}
}
