/*
 * Defines a control with a settable active state.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IActivatableControl
    {
        bool IsActive { get; set; }
    }
}
