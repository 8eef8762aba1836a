/*
 * Lists the value changes a mass change dialog can apply, each tagged through ResourceKey with the
 * resource key of its display text.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    using Sap.Plc.Utilities.Attributes;

    /// <summary>
    /// Members take the implicit values 0 to 9 in declaration order, so inserting or reordering
    /// shifts the numbers of later members.
    /// </summary>
    public enum ChangeOperator
    {
        [ResourceKey("XLST_MassChangeDialog_Operations_SetValue")]
        SetFixed,

        [ResourceKey("XLST_MassChangeDialog_Operations_AbsoluteIncrease")]
        IncreaseFixed,

        [ResourceKey("XLST_MassChangeDialog_Operations_PercentageIncrease")]
        IncreasePercentage,

        [ResourceKey("XLST_MassChangeDialog_Operations_AbsoluteDecrease")]
        DecreaseFixed,

        [ResourceKey("XLST_MassChangeDialog_Operations_PercentageDecrease")]
        DecreasePercentage,

        [ResourceKey("XLST_MassChangeDialog_Operations_SetToCalculated")]
        SetToCalculated,

        [ResourceKey("XLST_MassChangeDialog_Operations_SetToManual")]
        SetToManual,

        /// <summary>
        /// MultiplyFixed uses the Multiply resource key and SetEmpty uses ClearValue, so a member
        /// name does not always match its key.
        /// </summary>
        [ResourceKey("XLST_MassChangeDialog_Operations_Multiply")]
        MultiplyFixed,

        [ResourceKey("XLST_MassChangeDialog_Operations_ReplaceSubstring")]
        ReplaceSubstring,

        [ResourceKey("XLST_MassChangeDialog_Operations_ClearValue")]
        SetEmpty
    }
}
