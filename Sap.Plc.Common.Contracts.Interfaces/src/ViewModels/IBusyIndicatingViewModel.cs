/*
 * Defines a view model that turns a busy indicator on or off.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.ViewModels
{
    public interface IBusyIndicatingViewModel
    {
        bool IsBusyIndicatorActive { get; set; }
    }
}
