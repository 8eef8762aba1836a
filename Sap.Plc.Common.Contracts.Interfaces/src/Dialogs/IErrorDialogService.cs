/*
 * Extends the dialog service with an awaitable call that shows an error title and message text,
 * and exposes the dialog's view model.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Dialogs
{
    using System.Threading.Tasks;
    using Sap.Plc.Common.Contracts.Interfaces.ViewModels;

    /// <summary>
    ///   Dialog to display on UI
    /// </summary>
    public interface IErrorDialogService : IDialogService
    {
        Task ShowErrorMessageAsync(string title, string messageText);

        IDialogViewModel DialogViewModel { get; }
    }
}
