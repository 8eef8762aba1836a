/*
 * Writes log entries for one source.
 */
namespace Sap.Plc.Common.Utilities.Logger
{
	public interface ILogger
	{
		void Error(string message);
	}
}
