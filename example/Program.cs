/*
 * A short caller of the library: query filters, a notifying sorted dictionary, an object pool
 * and a validated property.
 */
using Sap.Plc.Common.Contracts;
using Sap.Plc.Common.Contracts.Interfaces.Enums;
using Sap.Plc.Common.Contracts.Utilities;
using System;
using System.Diagnostics;
using System.Linq;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			var filters = QueryFilterBuilder.Instance;
			Console.WriteLine(filters.CreateFilter("NAME", QueryOperator.Contains, "Pump"));
			Console.WriteLine(filters.CreateFilter("NAME", QueryOperator.StartsWith, "Pump", true));
			Console.WriteLine(filters.CreateFilter("CREATED_ON", QueryOperator.Is, "2026-01-01", true, "2026-12-31"));

			var prices = new ObservableSortedDictionary<string, decimal>();
			// Adds and replaces carry new items and report NewStartingIndex. Removals carry none,
			// so the handler falls back to OldStartingIndex.
			prices.CollectionChanged += (sender, e) => Console.WriteLine(
				"prices: " + e.Action + " at " + (e.NewItems != null ? e.NewStartingIndex : e.OldStartingIndex));
			prices.Add("steel", 2.5m);
			prices.Add("copper", 8.1m);
			// Indexing a new key adds it and indexing an existing key replaces it, both at the
			// sorted position. Traced: steel is added at 0, copper at 0, aluminium at 0, steel is
			// replaced at 2 and copper is removed at 1.
			prices["aluminium"] = 2.2m;
			prices["steel"] = 2.7m;
			prices.Remove("copper");
			Console.WriteLine("prices now: " + string.Join(", ", prices.Select(p => p.Key + "=" + p.Value)));

			// GetObject logs a missing key through Trace, so this listener shows the entry for key
			// 3 on the console. The call itself returns null, which prints "(none)".
			Trace.Listeners.Add(new ConsoleTraceListener());
			var pool = new ObjectPool<int, string>();
			pool.AddObject(1, "first");
			pool.AddObject(2, "second");
			Console.WriteLine("pool[1]: " + pool.GetObject(1));
			Console.WriteLine("pool[3]: " + (pool.GetObject(3) ?? "(none)"));

			var quantity = new ObservableProperty<int>("Quantity", 5);
			quantity.ErrorsChanged += (sender, e) => Console.WriteLine("errors changed on " + e.PropertyName);
			// Setting Value does no checking of its own. The error is added separately and is
			// filed under the Value property name, not under "Quantity".
			quantity.Value = -1;
			quantity.AddError("NEGATIVE", "The quantity must not be negative.");
			Console.WriteLine("quantity " + quantity.Value + ", has errors: " + quantity.HasErrors + ", " +
				string.Join("; ", quantity.GetErrors(ObservableProperty<int>.ValuePropertyName).Cast<string>()));
		}
	}
}
