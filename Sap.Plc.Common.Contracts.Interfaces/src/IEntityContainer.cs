/*
 * Defines a subpage holding an observable entity list, a collection view over it, and a selected
 * entity.
 */
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IEntityContainer<T> : ISubpage
    {
        IObservableCollectionExtension<T> Entities { get; }

        ICollectionView VisibleEntities { get; }

        T SelectedEntity { get; set; }
    }
}
