/*
 * Defines an expandable subpage tree node; its generic constraint makes the parent and children
 * the same node type.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    using System.Collections.Generic;

    public interface IHierarchical<T> : ISubpage, IExpandable
        where T : IHierarchical<T>
    {
        T Parent { get; }

        IObservableCollectionExtension<T> Children { get; }

        IEnumerable<T> GetAllChildren();

        IEnumerable<T> GetAncestors();
    }
}
