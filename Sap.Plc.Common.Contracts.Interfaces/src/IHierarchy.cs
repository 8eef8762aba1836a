/*
 * Defines an item that exposes a path of ids.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IHierarchy
    {
        string IdPath { get; }
    }
}
