/*
 * Checks three contracts. Ribbon areas go to JSON as member names and read back equal. Enum
 * members carry resource-key and automation-area attributes, which are found by reflection. A
 * reset event hands its sender and both property names to handlers.
 */
using Newtonsoft.Json;
using Sap.Plc.Common.Contracts.Interfaces.Enums;
using Sap.Plc.Common.Contracts.Interfaces.Eventing;
using Sap.Plc.Utilities.Attributes;
using System;
using System.Reflection;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class InterfacesTests
	{
		[Fact]
		public void RibbonApplicationAreasAreWrittenAndReadAsNames()
		{
			var areas = new[] { RibbonApplicationArea.MyHome, RibbonApplicationArea.Administration };

			var json = JsonConvert.SerializeObject(areas);

			// The expected text holds names, not numbers, so renaming a member changes the stored
			// JSON.
			Assert.Equal("[\"MyHome\",\"Administration\"]", json);
			Assert.Equal(areas, JsonConvert.DeserializeObject<RibbonApplicationArea[]>(json));
		}

		[Fact]
		public void EnumMembersCarryResourceKeysAndAutomationAreas()
		{
			Assert.Equal("XLST_MessageType_Error", Attribute<ResourceKeyAttribute>(MessageType.Error).ResourceKey);
			// A key need not echo its member name: IsManual maps to an IsNotCalculated key, and
			// SetEmpty maps to a ClearValue key.
			Assert.Equal("XLST_QueryOperator_IsNotCalculated", Attribute<ResourceKeyAttribute>(QueryOperator.IsManual).ResourceKey);
			Assert.Equal("XLST_MassChangeDialog_Operations_ClearValue", Attribute<ResourceKeyAttribute>(ChangeOperator.SetEmpty).ResourceKey);
			Assert.Equal("Admin", Attribute<AutomationAreaAttribute>(RibbonApplicationArea.Administration).AutomationArea);
		}

		[Fact]
		public void PropertyValueResetHandlersGetTheSenderAndBothNames()
		{
			var resetEvent = new PropertyValueResetEvent();
			object sender = null;
			PropertyValueResetEventArgs args = null;
			resetEvent.PropertyValueReset += (s, e) => { sender = s; args = e; };
			var origin = new object();

			resetEvent.OnPropertyValueReset(origin, new PropertyValueResetEventArgs("Price", "Total"));

			Assert.Same(origin, sender);
			Assert.Equal("Price", args.ResetProperty);
			Assert.Equal("Total", args.DependentProperty);
		}

		private static T Attribute<T>(Enum value) where T : Attribute
		{
			// Looks up the public static field that ToString names for the member. For a value
			// with no named member, GetField returns null and the call throws.
			return value.GetType().GetField(value.ToString()).GetCustomAttribute<T>();
		}
	}
}
