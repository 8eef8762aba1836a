namespace Sap.Plc.Common.Contracts.Dialogs
{
  using System.Windows;
  using System.Windows.Data;
  using System.Windows.Input;
  using Sap.Plc.Common.Contracts.Dialogs.Services;

  /// <summary>
  /// The Dialog type.
  /// </summary>
  public enum DialogType
  {
    /// <summary>
    /// The No Icon will be displayed
    /// </summary>
    None = 0,

    /// <summary>
    /// A Success Icon will be Displayed
    /// </summary>
    Success = 1,

    /// <summary>
    /// An Info Icon will be displayed
    /// </summary>
    Info = 2,

    /// <summary>
    /// A Warning Icon will be Displayed
    /// </summary>
    Warning = 3,

    /// <summary>
    /// An Error Icon will be Displayed
    /// </summary>
    Error = 4,

    /// <summary>
    /// A Warning Icon will be Displayed
    /// </summary>
    Conflict = 5,

    /// <summary>
    /// A Validation Icon will be displayed.
    /// </summary>
    ValidationError = 6,
  }

  /// <summary>
  /// The Dialog Kind.
  /// </summary>
  public enum DialogKind
  {
    /// <summary>
    /// A Message Dialog.
    /// </summary>
    MessageDialog = 0,

    /// <summary>
    /// A Dialog with Header.
    /// </summary>
    DialogWithHaeader = 1,

    /// <summary>
    /// A Dialog without Header.
    /// </summary>
    DialogWithOutHeader = 2,

    /// <summary>
    /// A Wizard Dialog.
    /// </summary>
    WizardDialog = 3,

    /// <summary>
    /// A Filter Dialog.
    /// </summary>
    FilterDialog = 4,

    /// <summary>
    /// A Select Work center Dialog.
    /// </summary>
    SelectWorkCenter = 5
  }

  /// <summary>
  /// The IPlcDialogWindow interface.
  /// </summary>
  public interface IPlcDialogWindow
  {
    #region Properties
    /// <summary>
    /// Gets or sets the content.
    /// </summary>
    /// <value>The content.</value>
    object Content { get; set; }

    /// <summary>
    /// Gets or sets the data context.
    /// </summary>
    /// <value>The data context.</value>
    object DataContext { get; set; }

    /// <summary>
    /// Gets or sets the dialog type.
    /// </summary>
    /// <value>The dialog type.</value>
    DialogType DialogType { get; set; }

    /// <summary>
    /// Gets or sets the kind of the dialog.
    /// </summary>
    /// <value>The kind of the dialog.</value>
    DialogKind DialogKind { get; set; }

    /// <summary>
    /// Gets or sets the header text.
    /// </summary>
    /// <value>The header text.</value>
    string HeaderText { get; set; }

    /// <summary>
    /// Gets or sets the height.
    /// </summary>
    /// <value>The height.</value>
    double Height { get; set; }

    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>The width.</value>
    double Width { get; set; }

    /// <summary>
    /// Gets or sets the size to content.
    /// </summary>
    /// <value>The size to content.</value>
    SizeToContent SizeToContent { get; set; }
    #endregion Properties

    #region Methods
    /// <summary>
    /// Adds the button.
    /// </summary>
    /// <param name="buttonContent">Content of the button.</param>
    /// <param name="command">The command.</param>
    /// <param name="commandParameter">The command parameter.</param>
    /// <param name="shouldFocus">if set to <c>true</c> [should focus].</param>
    /// <param name="isDefault">if set to <c>true</c> [is default], meaning Enter key will trigger the command.</param>
    /// <param name="isCancel">If set to <c>true</c> [is cancel], meaning Esc key will trigger the command.</param>
    /// <param name="isAutoFocusEnabled">if set to <c>true</c> [is auto focus enabled], meaning focus is always set to first button.</param>
    void AddButton(object buttonContent, ICommand command, object commandParameter, bool shouldFocus = false, bool isDefault = false, bool isCancel = false, bool isAutoFocusEnabled = true);

    /// <summary>
    /// Shows the dialog window.
    /// </summary>
    void ShowDialogWindow();

    /// <summary>
    /// Shows the ShowWindow (not as dialog).
    /// </summary>
    void ShowWindow();

    /// <summary>
    /// Closes the dialog window.
    /// </summary>
    void CloseDialogWindow();

    /// <summary>
    /// Sets the message binding.
    /// </summary>
    /// <param name="messageBinding">The message binding.</param>
    void SetMessageBinding(Binding messageBinding);

    /// <summary>
    /// Sets the busy binding.
    /// </summary>
    /// <param name="busyBinding">The busy binding.</param>
    void SetBusyBinding(Binding busyBinding);

    /// <summary>
    /// Hides the dialog by hiding the owner if the owner is available
    /// </summary>
    void HideDialog();

    /// <summary>
    /// UnHides the dialog by unhiding the owner if owner is hidden.
    /// </summary>
    void UnHideDialog();

    /// <summary>
    /// Sets the name to this dialog window.
    /// </summary>
    /// <param name="name">Name to be set.</param>
    void SetName(string name);

    /// <summary>
    /// Sets the automation identifier to this dialog window.
    /// </summary>
    /// <param name="automationId">Automation Id to be set.</param>
    void SetAutomationId(string automationId);
    #endregion Methods

    #region Events
    /// <summary>
    /// Occurs when [showing].
    /// </summary>
    event System.EventHandler Showing;

    /// <summary>
    /// Occurs when [closed].
    /// </summary>
    event System.EventHandler Closed;
    #endregion Events
  }

  /// <summary>
  /// The IPlcDialogWindowFactory interface.
  /// </summary>
  public interface IPlcDialogWindowFactory
  {
    /// <summary>
    /// Creates the instance.
    /// </summary>
    /// <param name="dialogViewName">The dialog view name.</param>
    /// <returns>The IPlcDialogWindow.</returns>
    IPlcDialogWindow CreateInstance(DialogViews dialogViewName);
  }
}
