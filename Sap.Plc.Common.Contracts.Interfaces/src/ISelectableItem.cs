/*
 * Defines an object holding a settable selected item.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface ISelectableItem<T>
    {
        T SelectedItem { get; set; }
    }
}
