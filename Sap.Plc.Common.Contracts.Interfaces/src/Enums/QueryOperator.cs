/*
 * Lists the operators of a query condition: equality, text matching, ordering, emptiness and
 * calculated-versus-manual checks, each mapped to a display resource key.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    using Plc.Utilities.Attributes;

    /// <summary>
    /// Values run implicitly from 0 for Is to 13 for IsManual, so new members added in the middle
    /// shift the numbers of later ones.
    /// </summary>
    public enum QueryOperator
    {
        [ResourceKey("XLST_QueryOperator_Is")]
        Is,

        [ResourceKey("XLST_QueryOperator_IsNot")]
        IsNot,

        [ResourceKey("XLST_QueryOperator_Contains")]
        Contains,

        [ResourceKey("XLST_QueryOperator_DoesNotContain")]
        DoesNotContain,

        [ResourceKey("XLST_QueryOperator_StartsWith")]
        StartsWith,

        [ResourceKey("XLST_QueryOperator_EndsWith")]
        EndsWith,

        [ResourceKey("XLST_QueryOperator_GreaterThan")]
        GreaterThan,

        [ResourceKey("XLST_QueryOperator_GreaterEqualThan")]
        GreaterEqualThan,

        [ResourceKey("XLST_QueryOperator_LowerThan")]
        LowerThan,

        [ResourceKey("XLST_QueryOperator_LowerEqualThan")]
        LowerEqualThan,

        [ResourceKey("XLST_QueryOperator_IsEmpty")]
        IsEmpty,

        [ResourceKey("XLST_QueryOperator_IsNotEmpty")]
        IsNotEmpty,

        [ResourceKey("XLST_QueryOperator_IsCalculated")]
        IsCalculated,

        /// <summary>
        /// IsManual uses the IsNotCalculated resource key, making it the display negation of
        /// IsCalculated.
        /// </summary>
        [ResourceKey("XLST_QueryOperator_IsNotCalculated")]
        IsManual
    }
}
