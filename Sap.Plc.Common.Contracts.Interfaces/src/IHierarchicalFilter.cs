/*
 * Adds a filter flag and a string predicate to a hierarchical tree node.
 */
using System;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IHierarchicalFilter<T> : IHierarchical<T>, ISubpage, IExpandable
        where T : IHierarchicalFilter<T>
    {
        bool IsFiltered { get; set; }

        Predicate<string> FilterPredicate { get; }
    }
}
