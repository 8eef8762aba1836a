/*
 * Defines a control with an edit-mode flag and a read-only flag.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IEditableControl
    {
        bool IsInEditMode { get; set; }
        bool IsReadOnly { get; set; }
    }
}
