/*
 * Tests a single validated value. Its changes and errors are reported under the property name
 * Value, not under the name given to the constructor. Error codes act as unique keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ObservablePropertyTests
	{
		[Fact]
		public void ValueAndErrorsAreReportedUnderValue()
		{
			var property = new ObservableProperty<int>("Quantity", 5);
			var changed = new List<string>();
			var errorsChanged = new List<string>();
			property.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			property.ErrorsChanged += (sender, e) => errorsChanged.Add(e.PropertyName);

			property.Value = 7;
			Assert.True(property.AddError("E1", "first"));
			// A second error with code E1 returns false and keeps the first message.
			Assert.False(property.AddError("E1", "second"));

			Assert.Equal(7, property.Value);
			Assert.Contains("Value", changed);
			Assert.True(property.HasErrors);
			Assert.Equal(new[] { "first" }, property.GetErrors("Value").Cast<string>());
			// Nothing is filed under the constructor's name "Quantity".
			Assert.Empty(property.GetErrors("Quantity"));
			Assert.Equal(new[] { "Value" }, errorsChanged);

			Assert.True(property.RemoveError("E1"));
			Assert.False(property.RemoveError("E1"));
			Assert.False(property.HasErrors);
			// ErrorsChanged is raised only for an effective add or removal. The refused add and
			// the second removal raise nothing, which gives 2.
			Assert.Equal(2, errorsChanged.Count);
		}

		[Fact]
		public void BlankNameAndNullCodeAreRefused()
		{
			// ThrowsAny accepts ArgumentException and its subclasses for the white-space name.
			Assert.ThrowsAny<ArgumentException>(() => new ObservableProperty<int>(" ", 0));

			var property = new ObservableProperty<int>("Quantity", 5);
			Assert.Throws<ArgumentNullException>(() => property.AddError(null, "message"));
			Assert.Throws<ArgumentNullException>(() => property.RemoveError(null));
		}
	}
}
