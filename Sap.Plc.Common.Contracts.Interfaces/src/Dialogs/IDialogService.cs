/*
 * Defines a dialog service that stores the selected DialogAction and closes the dialog with a
 * given user selection.
 */
using Sap.Plc.Common.Contracts.Interfaces.Enums;

namespace Sap.Plc.Common.Contracts.Interfaces.Dialogs
{
  using Sap.Plc.Common.Contracts.Interfaces.ViewModels;

  public interface IDialogService
    {
        DialogAction SelectedAction { get; set; }

        void CloseDialog(DialogAction userSelection);
    }
}
