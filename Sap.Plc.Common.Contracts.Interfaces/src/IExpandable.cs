/*
 * Defines an item with a settable expanded state.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IExpandable
    {
        bool IsExpanded { get; set; }
    }
}
