/*
 * Tests the sorted observable dictionary. Events report the index a key holds in key order, and
 * removals report the index the key had. A pair removed through ICollection must match both key
 * and value.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ObservableSortedDictionaryTests
	{
		[Fact]
		public void ChangesAreAnnouncedAtTheSortedPosition()
		{
			var dictionary = new ObservableSortedDictionary<int, string> { { 1, "one" }, { 3, "three" } };
			var changes = new List<NotifyCollectionChangedEventArgs>();
			dictionary.CollectionChanged += (sender, e) => changes.Add(e);

			dictionary[2] = "two";
			dictionary.Add(0, "zero");
			dictionary[3] = "THREE";
			dictionary.RemoveAt(1);
			dictionary.Clear();

			// Traced from {1,3}: key 2 is added at 1, key 0 at 0, and key 3 is replaced at 3.
			// RemoveAt(1) then removes (1,"one") at 1, and Clear raises Reset.
			Assert.Equal("Add Add Replace Remove Reset", string.Join(" ", changes.Select(c => c.Action)));
			Assert.Equal(new[] { 1, 0, 3 }, changes.Take(3).Select(c => c.NewStartingIndex));
			Assert.Equal(1, changes[3].OldStartingIndex);
			Assert.Equal(new KeyValuePair<int, string>(1, "one"), changes[3].OldItems[0]);
		}

		[Fact]
		public void RemoveReportsTheIndexTheKeyHad()
		{
			var dictionary = new ObservableSortedDictionary<int, string> { { 1, "one" }, { 2, "two" }, { 3, "three" } };
			NotifyCollectionChangedEventArgs change = null;
			dictionary.CollectionChanged += (sender, e) => change = e;

			Assert.True(dictionary.Remove(2));

			Assert.Equal(NotifyCollectionChangedAction.Remove, change.Action);
			// Key 2 sat at index 1 among 1, 2, 3, and that index is what the event must report.
			Assert.Equal(1, change.OldStartingIndex);
		}

		[Fact]
		public void PairsThroughTheCollectionInterfaceAreNotified()
		{
			var dictionary = new ObservableSortedDictionary<int, string>();
			ICollection<KeyValuePair<int, string>> collection = dictionary;
			var changes = new List<NotifyCollectionChangedEventArgs>();
			dictionary.CollectionChanged += (sender, e) => changes.Add(e);

			collection.Add(new KeyValuePair<int, string>(1, "one"));
			// A pair whose value differs returns false, raises nothing and leaves the entry, so
			// only Add and the matching Remove appear.
			Assert.False(collection.Remove(new KeyValuePair<int, string>(1, "other")));
			Assert.Equal("one", dictionary[1]);
			Assert.True(collection.Remove(new KeyValuePair<int, string>(1, "one")));

			Assert.Equal("Add Remove", string.Join(" ", changes.Select(c => c.Action)));
		}
	}
}
