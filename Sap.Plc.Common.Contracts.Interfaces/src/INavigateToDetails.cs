/*
 * Defines an item that can open its details through a command.
 */
using System.Windows.Input;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface INavigateToDetails
    {
        bool IsNavigatableToDetails { get; }

        ICommand GoToDetailsCommand { get; }
    }
}
