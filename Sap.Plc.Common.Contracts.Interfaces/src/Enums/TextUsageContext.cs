/*
 * Enumerates the text styles used in the variant matrix, from warnings to greyed-out text.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    public enum TextUsageContext
    {
        VariantMatrixWarning,
        VariantMatrixInfo,
        VariantMatrixLarge,
        VariantMatrixNormal,
        VariantMatrixSmall,
        VariantMatrixGreyedOut
    }
}
