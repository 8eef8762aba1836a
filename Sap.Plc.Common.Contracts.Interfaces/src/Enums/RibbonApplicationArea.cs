/*
 * Names the ribbon's application areas and maps each one to an automation area.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Enums
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Runtime.Serialization;
    using Sap.Plc.Utilities.Attributes;

    /// <summary>
    /// StringEnumConverter makes Json.NET write the EnumMember text, such as "Cockpit", instead of
    /// the number 1.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RibbonApplicationArea
    {
        /// <summary>
        /// MyHome, Calculation and Variants all map to the automation area Other.
        /// </summary>
        [EnumMember(Value = "MyHome")]
        [AutomationArea("Other")]
        MyHome,

        [EnumMember(Value = "Cockpit")]
        [AutomationArea("Cockpit")]
        Cockpit,

        [EnumMember(Value = "Project")]
        [AutomationArea("Project")]
        Project,

        [EnumMember(Value = "Calculation")]
        [AutomationArea("Other")]
        Calculation,

        [EnumMember(Value = "Variants")]
        [AutomationArea("Other")]
        Variants,

        [EnumMember(Value = "Administration")]
        [AutomationArea("Admin")]
        Administration
    }
}
