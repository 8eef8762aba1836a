namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
  /// <summary>
  ///   Defines the value type of a key figure field
  /// </summary>
  public enum FieldValueType
        {
            // Default is chosen to be 'Undefined' for avoiding interferences with other enum values.
            Undefined = -1,

            // Manual: For input fields
            Manual = 0,
            FormulaBased = 1,

            // RollupSum: For aggregated inputs (like totals)
            RollupSum = 11,

            // RollupMinimum: For aggregated inputs (like totals)
            RollupMinimum = 12,

            // RollupMaximum: For aggregated inputs (like totals)
            RollupMaximum = 13,

            // RollupAverage: For aggregated inputs (like totals)
            RollupAverage = 14,

            // RollupCount: For aggregated inputs (like totals)
            RollupCount = 15,

            // CalculationEngineComputed: For calculated custom keyFigure values (PRODENG)
            RollupCalculationEngineComputed = 110,

            // BaseVersionLinked: For the linked custom keyFigure values (PRODENG)
            BaseVersionLinked = 120
        }
}
