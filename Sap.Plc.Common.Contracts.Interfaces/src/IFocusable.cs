/*
 * Defines an item with a focus request flag and a way to restore focus.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IFocusable
    {
        bool ShouldFocus { get; set; }

        void RestoreFocus();
    }
}
