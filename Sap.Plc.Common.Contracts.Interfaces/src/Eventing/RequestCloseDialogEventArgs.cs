/*
 * Event arguments carrying the dialog action chosen when a dialog asks to close; the action is set
 * only at construction.
 */
using Sap.Plc.Common.Contracts.Interfaces.Enums;
using System;

namespace Sap.Plc.Common.Contracts.Interfaces.Eventing
{
    public class RequestCloseDialogEventArgs : EventArgs
    {
        public DialogAction DialogAction { get; private set; }

        public RequestCloseDialogEventArgs(DialogAction dialogAction)
        {
            DialogAction = dialogAction;
        }
    }
}
