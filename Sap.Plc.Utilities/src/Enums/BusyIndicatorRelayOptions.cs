/*
 * How a view model hands its busy state on; only the default is used.
 */
namespace Sap.Plc.Utilities.Enums
{
	public enum BusyIndicatorRelayOptions
	{
		None = 0
	}
}
