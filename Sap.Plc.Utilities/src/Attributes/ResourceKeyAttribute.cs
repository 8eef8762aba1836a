/*
 * Names the resource that holds the display text of an enum member.
 */
using System;

namespace Sap.Plc.Utilities.Attributes
{
	public class ResourceKeyAttribute : Attribute
	{
		public ResourceKeyAttribute(string resourceKey)
		{
			this.ResourceKey = resourceKey;
		}

		public string ResourceKey { get; }
	}
}
