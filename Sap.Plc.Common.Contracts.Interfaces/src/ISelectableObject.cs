/*
 * Defines an item with a settable selection flag.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface ISelectableObject
    {
        bool IsSelected { get; set; }
    }
}
