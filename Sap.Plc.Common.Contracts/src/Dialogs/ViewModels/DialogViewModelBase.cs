namespace Sap.Plc.Common.Contracts.Dialogs.ViewModels
{
  using Common.Contracts.Interfaces;
  using Common.Contracts.Interfaces.ViewModels;
  using Sap.Plc.Common.Contracts.ViewModels;

  public abstract class DialogViewModelBase : ViewModelBase, IDialogViewModel
  {
    #region DataMembers
    private IObservableCollectionExtension<string> infoMessages;
    private IObservableCollectionExtension<string> warningMessages;
    private IObservableCollectionExtension<string> errorMessages;
    #endregion DataMembers

    #region Interface implementations

    #region IDialogViewModel Implementation
    public IObservableCollectionExtension<string> InfoMessages
    {
      get
      {
        if (this.infoMessages == null)
        {
          this.infoMessages = new ObservableCollectionExtension<string>();
        }

        return this.infoMessages;
      }
    }

    public IObservableCollectionExtension<string> WarningMessages
    {
      get
      {
        if (this.warningMessages == null)
        {
          this.warningMessages = new ObservableCollectionExtension<string>();
        }

        return this.warningMessages;
      }
    }

    public IObservableCollectionExtension<string> ErrorMessages
    {
      get
      {
        if (this.errorMessages == null)
        {
          this.errorMessages = new ObservableCollectionExtension<string>();
        }

        return this.errorMessages;
      }
    }
    #endregion IDialogViewModel Implementation

    #endregion Interface implementations

    #region Public methods
    #region Dialog Window Management

    /// <summary>
    /// Addes the given text to the the info message observable collection.
    /// </summary>
    /// <param name="infoMessageText">The info message text.</param>
    /// <param name="clearInfoMessagesBeforeAdding">If set to true, clears the message queue and then adds given message.</param>
    public void AddInfoMessage(string infoMessageText, bool clearInfoMessagesBeforeAdding = false)
    {
      if (clearInfoMessagesBeforeAdding)
      {
        this.InfoMessages.Clear();
      }

      if (!string.IsNullOrWhiteSpace(infoMessageText))
      {
        this.InfoMessages.Add(infoMessageText);
      }
    }

    /// <summary>
    /// Addes the given text to the the warning message observable collection.
    /// </summary>
    /// <param name="warningMessageText">The warning message text.</param>
    /// <param name="clearWarningMessagesBeforeAdding">If set to true, clears the message queue and then adds given message.</param>
    public void AddWarningMessage(string warningMessageText, bool clearWarningMessagesBeforeAdding = false)
    {
      if (clearWarningMessagesBeforeAdding)
      {
        this.WarningMessages.Clear();
      }

      if (!string.IsNullOrWhiteSpace(warningMessageText))
      {
        this.WarningMessages.Add(warningMessageText);
      }
    }

    /// <summary>
    /// Addes the given text to the the error message observable collection.
    /// </summary>
    /// <param name="errorMessageText">The error message text.</param>
    /// <param name="clearErrorMessagesBeforeAdding">If set to true, clears the message queue and then adds given message.</param>
    public void AddErrorMessage(string errorMessageText, bool clearErrorMessagesBeforeAdding = false)
    {
      if (clearErrorMessagesBeforeAdding)
      {
        this.ErrorMessages.Clear();
      }

      if (!string.IsNullOrWhiteSpace(errorMessageText))
      {
        this.ErrorMessages.Add(errorMessageText);
      }
    }
    #endregion Dialog Window Management
    #endregion Public methods
  }
}
