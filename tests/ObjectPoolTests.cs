/*
 * Tests the keyed object pool. Adding, reading and removing by key raise collection events. Null
 * keys are refused silently, while a lookup of a missing key is logged through Trace.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ObjectPoolTests
	{
		[Fact]
		public void ObjectsAreAddedReadAndRemovedUnderTheirKeys()
		{
			var pool = new ObjectPool<int, string>();
			var actions = new List<NotifyCollectionChangedAction>();
			pool.CollectionChanged += (sender, e) => actions.Add(e.Action);

			Assert.True(pool.AddObject(10, "ten"));
			Assert.True(pool.AddObject(9, "nine"));
			// A duplicate key returns false and leaves "nine" in place.
			Assert.False(pool.AddObject(9, "other"));

			Assert.Equal("nine", pool.GetObject(9));
			// Keys come back in insertion order (10, 9), but Values come back sorted, with "nine"
			// before "ten".
			Assert.Equal(new[] { 10, 9 }, pool.Keys);
			Assert.Equal(new[] { "nine", "ten" }, pool.Values);
			// The dictionary is taken before the removal yet no longer holds key 10 afterwards, so
			// it reflects the pool rather than a snapshot.
			var view = pool.GetDictionary();
			Assert.True(pool.RemoveObject(10));
			Assert.False(pool.RemoveObject(10));
			Assert.False(view.ContainsKey(10));
			Assert.Equal("Add Add Remove", string.Join(" ", actions));
		}

		[Fact]
		public void NullKeysAreRefusedAndMissingKeysLogged()
		{
			var pool = new ObjectPool<string, string>();
			var log = new StringWriter();
			var listener = new TextWriterTraceListener(log);
			Trace.Listeners.Add(listener);
			try
			{
				Assert.False(pool.AddObject(null, "value"));
				Assert.False(pool.RemoveObject(null));
				Assert.Null(pool.GetObject(null));
				// Refused null keys must write nothing to the log. Only the missing-key lookup
				// below may write.
				Assert.Equal(string.Empty, log.ToString());

				Assert.Null(pool.GetObject("missing"));
			}
			finally
			{
				// Trace.Listeners is process-wide, so the listener is removed in finally to keep
				// it out of other tests.
				Trace.Listeners.Remove(listener);
			}

			Assert.Contains("Error", log.ToString());
			Assert.Contains("Cannot find the value for the specified key: missing", log.ToString());
		}
	}
}
