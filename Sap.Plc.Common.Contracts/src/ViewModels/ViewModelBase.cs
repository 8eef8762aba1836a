namespace Sap.Plc.Common.Contracts.ViewModels
{
  using System.Threading.Tasks;
  using System.Windows.Threading;
  using Common.Contracts.Interfaces.ViewModels;
  using Sap.Plc.Utilities.Enums;

  public class ViewModelBase : ObservableObject, IBusyIndicatingViewModel
  {
    #region Data Member
    private bool isBusyIndicatorActive;
    private BusyIndicatorRelayOptions busyIndicatorRelay;
    private bool shouldFocus;
    #endregion Data Member

    #region Properties
    public bool IsBusyIndicatorActive
    {
      get
      {
        return this.isBusyIndicatorActive;
      }

      set
      {
        this.Set(ref this.isBusyIndicatorActive, value);
      }
    }

    public BusyIndicatorRelayOptions BusyIndicatorRelay
    {
      get
      {
        return this.busyIndicatorRelay;
      }

      set
      {
        this.Set(ref this.busyIndicatorRelay, value);
      }
    }

    public virtual bool ShouldFocus
    {
      get
      {
        return this.shouldFocus;
      }

      set
      {
        this.Set(ref this.shouldFocus, value);
      }
    }
    #endregion Properties

    #region Public methods
    public virtual void RestoreFocus()
    {
      Dispatcher.CurrentDispatcher.BeginInvoke(new System.Action(() => { this.ShouldFocus = !this.ShouldFocus; }), DispatcherPriority.Render);
    }
    #endregion Public methods

    #region Protected methods

    /// <summary>
    /// Awaits the given task with a busy indicator active while it is running.
    /// </summary>
    /// <typeparam name="T">The type of the task's result.</typeparam>
    /// <param name="task">The task to be awaited.</param>
    /// <returns>The task's result.</returns>
    protected async Task<T> ExecuteWithBusyIndicator<T>(Task<T> task)
    {
        this.IsBusyIndicatorActive = true;
        try
        {
            return await task.ConfigureAwait(false);
        }
        finally
        {
            this.IsBusyIndicatorActive = false;
        }
    }

    /// <summary>
    /// Awaits the given task with a busy indicator active while it is running.
    /// </summary>
    /// <param name="task">The task to be awaited.</param>
    protected async Task ExecuteWithBusyIndicator(Task task)
    {
        this.IsBusyIndicatorActive = true;
        try
        {
            await task.ConfigureAwait(false);
        }
        finally
        {
            this.IsBusyIndicatorActive = false;
        }
    }
    #endregion Protected methods
  }
}
