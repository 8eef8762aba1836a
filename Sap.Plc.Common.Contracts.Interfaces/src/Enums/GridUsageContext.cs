namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum GridUsageContext
    {
        /// <summary>
        /// For simple grids in a configuration
        /// </summary>
        Configuration,

        /// <summary>
        /// For simple grids in a config tool dialog
        /// </summary>
        DialogBackgroundLight,

        /// <summary>
        /// For simple grids in a config tool dialog with a Colored Area in the Dialog
        /// </summary>
        DialogBackgroundColor,

        /// <summary>
        /// For grids with KeyFigures
        /// </summary>
        KeyFigures,

        /// <summary>
        /// For not visible boundary, when you cant see header and not see outer boundary)
        /// </summary>
        /// <remarks>Not supported by consumers yet, implemented for future usage</remarks>
        Transparent
    }
}
