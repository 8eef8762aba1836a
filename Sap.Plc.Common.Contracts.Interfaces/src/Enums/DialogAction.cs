namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    /// <summary>
    ///   The possible user actions in a dialog.
    /// </summary>
    public enum DialogAction
    {
        /// <summary>
        ///   Indicates that the user has not selected any action.
        /// </summary>
        NotSelected,

        /// <summary>
        ///   ok
        /// </summary>
        Ok,

        /// <summary>
        ///   cancel
        /// </summary> 
        Cancel,

        /// <summary>
        ///   save
        /// </summary>
        Save,

        /// <summary>
        ///   don't save
        /// </summary>
        DontSave,

        /// <summary>
        ///   delete
        /// </summary>
        Delete,

        /// <summary>
        ///   delete all
        /// </summary>
        DeleteAll,

        /// <summary>
        ///   login
        /// </summary>
        Login,

        /// <summary>
        ///   discard
        /// </summary>
        Discard,

        /// <summary>
        ///   overwrite
        /// </summary>
        Overwrite,

        /// <summary>
        ///   update
        /// </summary>
        Update,

        /// <summary>
        ///   Move
        /// </summary>
        Move
    }
}
