/*
 * Enumerates button kinds: plain, split and drop-down.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum ButtonType
    {
        Button,
        SplitButton,
        DropDownButton
    }
}
