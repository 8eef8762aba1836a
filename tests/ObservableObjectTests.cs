/*
 * Tests ObservableObject.Set and change tracking. Set stores a differing value, raises a notice
 * carrying the old and new value, and sets HasChanges. Muting the notices leaves the tracking
 * intact.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ObservableObjectTests
	{
		[Fact]
		public void SetStoresNewValuesAndAnnouncesThemWithOldAndNewValue()
		{
			var item = new ObservableObject();
			var notices = new List<PropertyChangedEventArgs>();
			item.PropertyChanged += (sender, e) => notices.Add(e);
			string field = "old";

			Assert.True(item.Set(ref field, "new", "Name"));
			Assert.False(item.Set(ref field, "new", "Name"));
			Assert.True(item.Set(ref field, "newer", "Name"));

			Assert.Equal("newer", field);
			Assert.True(item.HasChanges);
			// HasChanges is announced once, before the first Name notice. Setting the unchanged
			// value a second time raises nothing.
			Assert.Equal(new[] { "HasChanges", "Name", "Name" }, notices.Select(n => n.PropertyName));
			var change = Assert.IsType<PlcPropertyChangedEventArgs>(notices[1]);
			Assert.Equal("old", change.OldValue);
			Assert.Equal("new", change.NewValue);

			item.ResetHasChanges();
			Assert.False(item.HasChanges);
			// ResetHasChanges clears the flag and announces it.
			Assert.Equal("HasChanges", notices.Last().PropertyName);
		}

		[Fact]
		public void MutedNoticesStillTrackChanges()
		{
			var item = new ObservableObject { RaisePropertyChangeEvents = false };
			var names = new List<string>();
			item.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
			int field = 0;

			Assert.True(item.Set(ref field, 1, "Count"));
			// With RaisePropertyChangeEvents false, neither Set nor OnChanged(string) raises a
			// notice. The PropertyChangedEventArgs overload below still does.
			item.OnChanged("Count");
			Assert.True(item.HasChanges);
			Assert.Empty(names);

			item.OnChanged(new PropertyChangedEventArgs("Count"));
			Assert.Equal(new[] { "Count" }, names);
		}
	}
}
