namespace Sap.Plc.Common.Contracts.Interfaces
{
    // only classes that implement a "Load on demand" mechanism to enhance performance should implement this interface
    public interface ILoadOnDemand
    {
        bool IsDataLoaded { get; }

        bool IsLoadingOnDemand { get; }

        bool IsLoadOnDemandEnabled { get; }
    }
}
