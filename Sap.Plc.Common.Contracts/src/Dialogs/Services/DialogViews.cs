namespace Sap.Plc.Common.Contracts.Dialogs.Services
{
  /// <summary>
  /// Contains Names of all Dialogs
  /// </summary>
  public enum DialogViews
  {
    /// <summary>The add in dialog view
    /// </summary>
    AddInDialogView,

    /// <summary>The single message dialog view
    /// </summary>
    SingleMessageDialogService,

    /// <summary>The multiple messages dialog view model
    /// </summary>
    MultipleMessagesDialogViewModel,

    /// <summary>Shows the advanced filter Dialog.</summary>
    AdvancedFilterDialogView,

    /// <summary>Shows the advanced filter Manage Dialog.</summary>
    AdvancedFilterManageDialogView,

    /// <summary>
    /// The assign project dialog view
    /// </summary>
    AssignToProjectDialogView,

    /// <summary>The CloseCalculationVersionDialog View.</summary>
    CalculationVersionCloseDialogView,

    /// <summary>
    /// Shows the "Save As" dialog that let users select and save version under a new name
    /// </summary>
    CalculationVersionSaveAsDialogView,

    /// <summary>
    /// Shows the change password dialog.
    /// </summary>
    ChangePasswordDialogView,

    /// <summary>
    /// The data loss dialog view.
    /// </summary>
    DataLossDialogView,

    /// <summary>
    /// It shows login to erp dialog
    /// </summary>
    ErpLoginDialogView,

    /// <summary>
    /// It shows error with zoom to monitoring
    /// </summary>
    ErrorDialogView,

    /// <summary>
    /// Freeze dialog
    /// </summary>
    FreezeCalculationVersionDialogView,

    /// <summary>Shows the GenerateVariantDialogView.</summary>
    GenerateVariantDialogView,

    /// <summary>
    /// It shows info with textbox
    /// </summary>
    InfoDialogView,

    /// <summary>
    /// Shows the ManageLayoutsDialogView.
    /// </summary>
    ManageLayoutsDialogView,

    /// <summary>
    /// Shows the MassChangeDialogView Dialog.
    /// </summary>
    MassChangeDialogView,

    /// <summary>
    /// Shows the MassChangeManageDialogView Dialog.
    /// </summary>
    MassChangeManageDialogView,

    /// <summary>
    /// Shows the ManualPriceActivityDialogView
    /// </summary>
    ManualPriceActivityDialogView,

    /// <summary>
    /// Shows the ManualPriceMaterialDialogView
    /// </summary>
    ManualPriceMaterialDialogView,

    /// <summary>
    /// Shows the View Material Price Dialog.
    /// </summary>
    ViewPriceDialogView,

    /// <summary>
    /// Shows the CreateProjectDialogView Dialog.
    /// </summary>
    ProjectCalculateDialogView,

    /// <summary>
    /// Shows the ProjectSaveDialog Dialog.
    /// </summary>
    ProjectSaveDialogView,

    /// <summary>
    /// Shows the CreateProjectDialog Dialog.
    /// </summary>
    ProjectCreateDialogView,

    /// <summary>
    /// Shows the reference version dialog.
    /// </summary>
    RecoverCalculationVersionsView,

    /// <summary>
    /// Shows the reference version dialog.
    /// </summary>
    ReferenceVersionDialogView,

    /// <summary>
    /// It shows info for registration of extensions
    /// </summary>
    RegisterDialogView,

    /// <summary>
    /// Shows the save layout dialog.
    /// </summary>
    SaveLayoutDialogView,

    /// <summary>
    /// The accrual confirmation dialog view
    /// </summary>
    AoConfirmationDialogView,

    /// <summary>
    /// It shows success message
    /// </summary>
    SuccessDialogView,

    /// <summary>
    /// Dialog for unhandled expections
    /// </summary>
    UnhandledExceptionDialogView,

    /// <summary>
    /// The update master data dialog view.
    /// </summary>
    UpdateMasterDataDialogView,

    /// <summary>
    /// Update reference dialog.
    /// </summary>
    UpdateReferenceVersionDialogView,

    /// <summary>Shows the OpenFromErp Dialog.</summary>
    SelectWorkCenterDialogView,

    /// <summary>
    /// The warning dialog view.
    /// </summary>
    VariantDeleteDialogView,

    /// <summary>Shows the ConfigurableVariantMatrix Dialog.</summary>
    ChoosableVariantsDialogView,

    /// <summary>Shows the ConfigurableVariantMatrixSaveDialogView.</summary>
    VariantMatrixSaveDialogView,

    /// <summary>
    /// Shows custom configurable variant matrix progress dialog.
    /// </summary>
    VariantMatrixProgressDialogView,

    /// <summary>
    /// The warning dialog view.
    /// </summary>
    WarningDialogView,

    /// <summary>
    /// The Move to folder dialog.
    /// </summary>
    MoveToFolderDialogView,

    /// <summary>
    /// The Custom Formula Editor Dialog.
    /// </summary>
    SetFormulaDialogView
  }
}
