/*
 * Defines a wizard view model that holds the title, the pages and the selected page. It receives
 * callbacks when the current page changes, on moving back or forward, and on finish or cancel.
 */
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts.Interfaces.Wizards
{
    public interface IWizardDialogViewModel : INotifyPropertyChanged
    {
        string Title { get; set; }

        bool RequestFinish { get; set; }

        IWizardPageCollection Pages { get; }

        IWizardPageDefinition SelectedPage { get; set; }

        void OnCurrentPageChanged(IWizardPageViewModel old, IWizardPageViewModel newPage);

        void OnPreviousPage(IWizardPageViewModel oldPage, IWizardPageViewModel newPage);

        void OnNextPage(IWizardPageViewModel oldPage, IWizardPageViewModel newPage);

        void OnFinish(IWizardPageViewModel currentPage);

        void OnCancel(IWizardPageViewModel currentPage);
    }
}
