/*
 * Property-change arguments that also carry the old and new values, raised by ObservableObject's
 * Set through OnPropertyChanged.
 */
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts
{
	public class PlcPropertyChangedEventArgs : PropertyChangedEventArgs
	{
		public PlcPropertyChangedEventArgs(string propertyName, object oldValue, object newValue) : base(propertyName)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public object OldValue { get; }

		public object NewValue { get; }
	}
}
