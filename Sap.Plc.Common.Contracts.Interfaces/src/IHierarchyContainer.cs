/*
 * Defines a tree node that exposes its parent and read-only children.
 */
using System.Collections.Generic;

namespace Sap.Plc.Common.Contracts.Interfaces
{

    public interface IHierarchyContainer<T> : IHierarchy
    {
        T Parent { get; }
        IReadOnlyCollection<T> Children { get; }
    }
}
