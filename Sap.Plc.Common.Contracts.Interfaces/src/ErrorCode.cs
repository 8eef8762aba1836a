/*
 * Holds fixed error code strings, each of them a readable message.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    public static class ErrorCode
    {
        public const string CertificateError = "Certificate Error";
        public const string AddInFrameworkCannotBeInitialized = "Add-In Framework cannot be initialized";
    }
}
