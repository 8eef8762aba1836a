/*
 * Defines a page in a parent-linked page tree, with a title, a selection flag and commands keyed
 * by CommandType.
 */
namespace Sap.Plc.Common.Contracts.Interfaces
{
    using Enums;

    using System.Collections.Generic;
    using System.Windows.Input;

    public interface ISubpage
    {
        ISubpage ParentPage { get; }

        string PageTitle { get; }

        bool IsSelected { get; set; }

        Dictionary<CommandType, ICommand> Commands { get; }
    }
}
