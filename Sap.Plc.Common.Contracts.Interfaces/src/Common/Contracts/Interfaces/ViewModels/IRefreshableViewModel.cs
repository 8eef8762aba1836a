/*
 * Defines a busy-indicating view model with a settable refresh flag and an asynchronous refresh.
 */
using System.Threading.Tasks;

namespace Common.Contracts.Interfaces.ViewModels
{
  using Sap.Plc.Common.Contracts.Interfaces.ViewModels;

  public interface IRefreshableViewModel : IBusyIndicatingViewModel
    {
        bool IsRefreshNeeded { get; set; }
        Task RefreshAsync();
    }
}
