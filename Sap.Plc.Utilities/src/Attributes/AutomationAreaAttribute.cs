/*
 * Names the UI automation area that an enum member belongs to.
 */
using System;

namespace Sap.Plc.Utilities.Attributes
{
	public class AutomationAreaAttribute : Attribute
	{
		public AutomationAreaAttribute(string automationArea)
		{
			this.AutomationArea = automationArea;
		}

		public string AutomationArea { get; }
	}
}
