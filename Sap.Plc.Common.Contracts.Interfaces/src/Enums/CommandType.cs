/*
 * Enumerates the commands a page can offer; ISubpage.Commands uses these values as dictionary
 * keys.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum CommandType
    {
        Add,
        AddAbove,
        Delete,
        Details,
        EditMode,
        Open,
        Save,
        Refresh,
        Rename,
        MoveUp,
        MoveDown,
        SetPrice,
        TriggerTask,
        ResetRow,
        SetDefault,
        RemoveDefault,
        SetFormula
    };
}
