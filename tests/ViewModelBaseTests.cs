/*
 * Tests that ExecuteWithBusyIndicator keeps the busy indicator on while the task runs. It goes off
 * once the task completes or faults, for both plain and result-returning tasks.
 */
using Sap.Plc.Common.Contracts.ViewModels;
using System;
using System.Threading.Tasks;
using Xunit;

namespace Sap.Plc.Common.Contracts.Tests
{
	public class ViewModelBaseTests
	{
		[Fact]
		public async Task BusyOnlyWhileTheTaskRuns()
		{
			var viewModel = new BusyViewModel();
			var source = new TaskCompletionSource<int>();

			var running = viewModel.Run(source.Task);
			// The TaskCompletionSource keeps the task pending, so the flag can be read mid-run.
			Assert.True(viewModel.IsBusyIndicatorActive);
			source.SetResult(42);

			Assert.Equal(42, await running);
			Assert.False(viewModel.IsBusyIndicatorActive);
		}

		[Fact]
		public async Task NotBusyAfterTheTaskFails()
		{
			var viewModel = new BusyViewModel();
			var source = new TaskCompletionSource<bool>();

			// The cast selects the non-generic Run, so both overloads are covered.
			var running = viewModel.Run((Task)source.Task);
			Assert.True(viewModel.IsBusyIndicatorActive);
			source.SetException(new InvalidOperationException());

			// The fault reaches the caller, and the indicator is still cleared.
			await Assert.ThrowsAsync<InvalidOperationException>(() => running);
			Assert.False(viewModel.IsBusyIndicatorActive);
		}

		private class BusyViewModel : ViewModelBase
		{
			public Task Run(Task task) => this.ExecuteWithBusyIndicator(task);

			public Task<T> Run<T>(Task<T> task) => this.ExecuteWithBusyIndicator(task);
		}
	}
}
