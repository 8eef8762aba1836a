/*
 * Enumerates the screen contexts a border can be styled for.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum BorderUsageContext
    {
        VariantMatrixHeader,
        AdminDetails,
        ConfigurationDetails,
        CalculationTable,
        InfoMessage,
        Blank
    }
}
