/*
 * Defines range state flags: overlapping, invalid and empty.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IRanges
    {
        bool IsOverlapping { set; get; }

        bool IsInvalid { set; get; }

        bool IsEmpty { set; get; }
    }
}
