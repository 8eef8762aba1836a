/*
 * Defines an object that reports whether it is valid.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IValidatable
    {
        bool IsValid { get; }
    }
}
