/*
 * Defines a ribbon tab with an active flag and an application area.
 */
using Sap.Plc.Common.Contracts.Interfaces.Enums;

namespace Sap.Plc.Common.Contracts.Interfaces.Ribbon
{
    public interface IRibbonTab
    {
        bool IsActive { get; set; }

        RibbonApplicationArea ApplicationArea { get; set; }
    }
}
