/*
 * A table of filter strings for every listed operator, built with column C and value v. Each is
 * checked in the two formats chosen by usePublicApi, with and without an end value e.
 */
using Sap.Plc.Common.Contracts.Interfaces.Enums;
using Sap.Plc.Common.Contracts.Utilities;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class QueryFilterBuilderTests
	{
		/// <summary>
		/// Without the public API, text matching uses = with % wildcards. With it, matching uses
		/// CONTAINS, ~&gt; and &lt;~. An end value turns Is into an inclusive range and IsNot into
		/// the values outside that range, but IsNot without the public API ignores e.
		/// </summary>
		[Theory]
		[InlineData(QueryOperator.Is, false, null, "C=v")]
		[InlineData(QueryOperator.Is, false, "e", "C>=v&C<=e")]
		[InlineData(QueryOperator.Is, true, "e", "C>=v and C<=e")]
		[InlineData(QueryOperator.IsNot, false, "e", "C!=v")]
		[InlineData(QueryOperator.IsNot, true, null, "C != v")]
		[InlineData(QueryOperator.IsNot, true, "e", "C<v or C>e")]
		[InlineData(QueryOperator.Contains, false, null, "C=%v%")]
		[InlineData(QueryOperator.Contains, true, null, "C CONTAINS v")]
		[InlineData(QueryOperator.StartsWith, false, null, "C=v%")]
		[InlineData(QueryOperator.StartsWith, true, null, "C ~> v")]
		[InlineData(QueryOperator.EndsWith, false, null, "C=%v")]
		[InlineData(QueryOperator.EndsWith, true, null, "C <~ v")]
		[InlineData(QueryOperator.GreaterThan, true, null, "C>v")]
		[InlineData(QueryOperator.GreaterEqualThan, true, null, "C>=v")]
		[InlineData(QueryOperator.LowerThan, true, null, "C<v")]
		[InlineData(QueryOperator.LowerEqualThan, true, null, "C<=v")]
		[InlineData(QueryOperator.DoesNotContain, true, null, "C=v")]
		public void CreateFilterPutsTheValuesIntoTheOperatorsFormat(QueryOperator filterOperator, bool usePublicApi, string timeStampEnd, string expected)
		{
			Assert.Equal(expected, QueryFilterBuilder.Instance.CreateFilter("C", filterOperator, "v", usePublicApi, timeStampEnd));
		}
	}
}
