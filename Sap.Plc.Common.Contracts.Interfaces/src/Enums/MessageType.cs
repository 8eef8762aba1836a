namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    using Plc.Utilities.Attributes;

    public enum MessageType
    {
        // Default is chosen to be 'Undefined' for avoiding interferences with other enum values.
        Undefined = -1,

        [ResourceKey("XLST_MessageType_Info")]
        Info = 0,

        [ResourceKey("XLST_MessageType_Success")]
        Success = 1,

        [ResourceKey("XLST_MessageType_Warning")]
        Warning = 2,

        [ResourceKey("XLST_MessageType_Error")]
        Error = 3
    }
}
