/*
 * Defines one wizard page: which navigation buttons are shown and focused, its title, and
 * can-execute and execute pairs for previous, next and cancel.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Wizards
{
    public interface IWizardPageViewModel
    {
        bool IsPreviousButtonVisible { get; set; }

        bool IsNextButtonVisible { get; set; }

        bool IsCancelButtonVisible { get; set; }

        /// <summary>
        /// Finish has visibility and focus members but no execute pair here.
        /// </summary>
        bool IsFinishButtonVisible { get; set; }

        bool ShouldFocusPreviousButton { get; }

        bool ShouldFocusNextButton { get; }

        bool ShouldFocusCancelButton { get; }

        bool ShouldFocusFinishButton { get; }

        string Title { get; set; }

        bool CanExecutePrevious();

        void ExecutePrevious();

        bool CanExecuteNext();

        void ExecuteNext();

        bool CanExecuteCancel();

        void ExecuteCancel();
    }
}
