/*
 * Defines a displayed message with text, type, source, timestamp, validity and selection, plus a
 * stored response hash code.
 */
using Sap.Plc.Common.Contracts.Interfaces.Enums;
using System;

namespace Sap.Plc.Common.Contracts.Interfaces.ViewModels
{
    public interface IMessageViewModel
    {
        bool IsSelected { get; set; }
        bool IsValid { get; set; }
        string Text { get; set; }
        DateTime Timestamp { get; set; }
        MessageType Type { get; set; }
        string Source { get; set; }
        int ResponseHashCode { get; set; }
    }
}
