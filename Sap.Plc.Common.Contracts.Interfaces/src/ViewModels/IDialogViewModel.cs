/*
 * Defines a busy-indicating dialog view model that holds observable lists of info, error and
 * warning messages.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.ViewModels
{
    public interface IDialogViewModel : IBusyIndicatingViewModel
    {
        IObservableCollectionExtension<string> InfoMessages { get; }

        IObservableCollectionExtension<string> ErrorMessages { get; }

        IObservableCollectionExtension<string> WarningMessages { get; }

        /// <summary>
        /// Each Add method clears its own list first when its flag is true; by default the list is
        /// not cleared.
        /// </summary>
        void AddInfoMessage(string infoMessageText, bool clearInfoMessagesBeforeAdding = false);

        void AddErrorMessage(string errorMessageText, bool clearErrorMessagesBeforeAdding = false);

        void AddWarningMessage(string warningMessageText, bool clearWarningMessagesBeforeAdding = false);
    }
}
