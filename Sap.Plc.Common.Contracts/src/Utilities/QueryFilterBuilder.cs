namespace Sap.Plc.Common.Contracts.Utilities
{
  using Common.Contracts.Interfaces.Enums;
  using Sap.Plc.Utilities.Extensions;

  /// <summary>
  /// Stores formats that should be used for creating API query strings,
  /// and provides method that puts values into the format.
  /// </summary>
  public class QueryFilterBuilder
  {
    /// <summary>Format for the 'equals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIs = "{0}={1}";

    /// <summary>Format for the 'equals' operator on a time stamp range used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIsForTimeStamp = "{0}>={1}&{0}<={2}";

    /// <summary>Format for the 'equals' operator on a time stamp range used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIsForTimeStamp_UsePublicApi = "{0}>={1} and {0}<={2}";

    /// <summary>Format for the 'not Equals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIsNot_UsePublicApi = "{0} != {1}";

    /// <summary>Format for the 'not Equals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIsNot = "{0}!={1}";

    /// <summary>Format for the 'not Equals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorIsNotForTimeStamp_UsePublicApi = "{0}<{1} or {0}>{2}";

    /// <summary>Format for the 'contains' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorContains_UsePublicApi = "{0} CONTAINS {1}";

    /// <summary>Format for the 'contains' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorContains = "{0}=%{1}%";

    /// <summary>Format for the 'startsWith' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorStartsWith_UsePublicApi = "{0} ~> {1}";

    /// <summary>Format for the 'startsWith' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorStartsWith = "{0}={1}%";

    /// <summary>Format for the 'endsWith' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorEndsWidth_UsePublicApi = "{0} <~ {1}";

    /// <summary>Format for the 'endsWith' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorEndsWidth = "{0}=%{1}";

    /// <summary>Format for the 'greater' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorGreaterThan = "{0}>{1}";

    /// <summary>Format for the 'greaterEquals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorGreaterThanEquals = "{0}>={1}";

    /// <summary>Format for the 'lower' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorLowerThan = "{0}<{1}";

    /// <summary>Format for the 'lowerEquals' operator used in API query strings.</summary>
    public const string QueryFilterFormatOperatorLowerThanEquals = "{0}<={1}";

    /// <summary>
    /// Singleton instance of this class.
    /// </summary>
    private static readonly QueryFilterBuilder instance = new QueryFilterBuilder();

    /// <summary>
    /// Prevents a default instance of the <see cref="QueryFilterBuilder" /> class from being created.
    /// </summary>
    private QueryFilterBuilder()
    {
    }

    /// <summary>
    /// Gets the singleton instance of this class.
    /// </summary>
    /// <value>The singleton instance.</value>
    public static QueryFilterBuilder Instance
    {
      get
      {
        return instance;
      }
    }

    /// <summary>
    /// Puts values into the corresponding format and returns the resulting filter string.
    /// </summary>
    /// <param name="filterColumn">The column that should be filtered.</param>
    /// <param name="filterOperator">The operator that should be used for filtering.</param>
    /// <param name="filterValue">
    /// The value which should be used in the middle.
    /// In case the <paramref name="filterOperator"/> = <see cref="QueryOperator.Is" /> is then it is the start value
    /// </param>
    /// <param name="usePublicApi">
    /// A value indicating whether the API that should be used is SAP Intermediate Documents REST API (true) or SAP Internal REST API (false).</param>
    /// <param name="comparerValueTimeStampForIsOperation">used in case of <paramref name="filterOperator"/> = <see cref="QueryOperator.Is" />, in this case filterValue is start value and comparerValueTimeStampForIsOperation is end value</param>
    /// <returns>A query filter string in the requested format.</returns>
    public string CreateFilter(string filterColumn, QueryOperator filterOperator, string filterValue, bool usePublicApi = false, string comparerValueTimeStampForIsOperation = null)
    {
      string format;

      switch (filterOperator)
      {
        case QueryOperator.Is:
          if (!comparerValueTimeStampForIsOperation.IsNullOrEmpty())
          {
            format = usePublicApi ? QueryFilterFormatOperatorIsForTimeStamp_UsePublicApi : QueryFilterFormatOperatorIsForTimeStamp;
            return string.Format(format, filterColumn, filterValue, comparerValueTimeStampForIsOperation);
          }

          format = QueryFilterFormatOperatorIs;
          break;
        case QueryOperator.IsNot:
          if (usePublicApi)
          {
            if (!comparerValueTimeStampForIsOperation.IsNullOrEmpty())
            {
              return string.Format(QueryFilterFormatOperatorIsNotForTimeStamp_UsePublicApi, filterColumn, filterValue, comparerValueTimeStampForIsOperation);
            }

            format = QueryFilterFormatOperatorIsNot_UsePublicApi;
          }
          else
          {
            format = QueryFilterFormatOperatorIsNot;
          }

          break;
        case QueryOperator.Contains:
          format = usePublicApi ? QueryFilterFormatOperatorContains_UsePublicApi : QueryFilterFormatOperatorContains;
          break;
        case QueryOperator.StartsWith:
          format = usePublicApi ? QueryFilterFormatOperatorStartsWith_UsePublicApi : QueryFilterFormatOperatorStartsWith;
          break;
        case QueryOperator.EndsWith:
          format = usePublicApi ? QueryFilterFormatOperatorEndsWidth_UsePublicApi : QueryFilterFormatOperatorEndsWidth;
          break;
        case QueryOperator.GreaterThan:
          format = QueryFilterFormatOperatorGreaterThan;
          break;
        case QueryOperator.GreaterEqualThan:
          format = QueryFilterFormatOperatorGreaterThanEquals;
          break;
        case QueryOperator.LowerThan:
          format = QueryFilterFormatOperatorLowerThan;
          break;
        case QueryOperator.LowerEqualThan:
          format = QueryFilterFormatOperatorLowerThanEquals;
          break;
        default:
          format = QueryFilterFormatOperatorIs;
          break;
      }

      return string.Format(format, filterColumn, filterValue);
    }
  }
}
