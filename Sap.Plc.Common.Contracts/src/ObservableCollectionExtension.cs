/*
 * Extends the standard observable list so that background threads and WPF can share it under one
 * lock. It also lets many items be added, inserted or removed with a single change notice.
 * Single-item edits go through the base class under that lock. Range methods write to the inner
 * list directly and then raise one Add or Remove event. Each handler is called on its own, and a
 * handler that fails for thread reasons is re-queued on the dispatcher. SuspendNotification holds
 * the lock and mutes events until Refresh releases it and announces the result.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using Sap.Plc.Common.Utilities.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;

namespace Sap.Plc.Common.Contracts
{
	public class ObservableCollectionExtension<T> : ObservableCollection<T>, IObservableCollectionExtension<T>
	{
		// https://learn.microsoft.com/en-us/dotnet/api/system.windows.data.bindingoperations.enablecollectionsynchronization?view=windowsdesktop-9.0
		private readonly object syncLock = new object();
		/// <summary>
		/// The application's dispatcher when one exists, otherwise the dispatcher of the thread
		/// that built the list; failed handler calls are retried on it.
		/// </summary>
		private readonly Dispatcher dispatcher;

		public bool IsNotificationSuspended { get; private set; }

		public ObservableCollectionExtension(IEnumerable<T> collection) : base(collection)
		{
			// WPF takes syncLock whenever it reads this list, so changes made on other threads
			// under the same lock do not race with the UI.
			BindingOperations.EnableCollectionSynchronization(this, syncLock);
			dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
		}

		public ObservableCollectionExtension(List<T> collection) : base(collection)
		{
			BindingOperations.EnableCollectionSynchronization(this, syncLock);
			dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
		}

		public ObservableCollectionExtension() : base()
		{
			BindingOperations.EnableCollectionSynchronization(this, syncLock);
			dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
		}

		public override event NotifyCollectionChangedEventHandler CollectionChanged;

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// While suspended, notices are dropped rather than queued; Refresh later sends a Reset
			// instead.
			if (this.IsNotificationSuspended)
			{
				return;
			}

			NotifyCollectionChangedEventHandler collectionChanged = this.CollectionChanged;
			if (collectionChanged is null)
			{
				return;
			}

			// Marks the list busy while handlers run, the same way the base class does for its own
			// notices.
			using (base.BlockReentrancy())
			{
				// https://stackoverflow.com/questions/677662/preventing-system-invalidoperationexception-when-modifying-an-observablecollecti/3644071#3644071

				foreach (NotifyCollectionChangedEventHandler handler in collectionChanged.GetInvocationList())
				{
					// Each subscriber is called separately, so a thread error in one handler does
					// not stop the others from being called.
					this.MarshalCollectionChange(handler, e);
				}
			}
		}

		protected override void ClearItems()
		{
			// Every single-item edit takes syncLock, so it runs one at a time with the range
			// methods and with WPF's synchronized reads; the base class raises its events while
			// the lock is still held.
			lock (syncLock)
			{
				base.ClearItems();
			}
		}

		protected override void InsertItem(int index, T item)
		{
			lock (syncLock)
			{
				base.InsertItem(index, item);
			}
		}

		protected override void MoveItem(int oldIndex, int newIndex)
		{
			lock (syncLock)
			{
				base.MoveItem(oldIndex, newIndex);
			}
		}

		protected override void RemoveItem(int index)
		{
			lock (syncLock)
			{
				base.RemoveItem(index);
			}
		}

		protected override void SetItem(int index, T item)
		{
			lock (syncLock)
			{
				base.SetItem(index, item);
			}
		}

		public void InsertRange(IEnumerable<T> collection, int index)
		{
			collection.ThrowIfNull(nameof(collection));

			lock (syncLock)
			{
				// The input is copied once under the lock, so it is enumerated a single time and
				// the event reports exactly what was inserted.
				var list = collection.ToList();

				// The index is checked before the empty test, so a bad index throws even for an
				// empty input.
				if (index < 0 || index > this.Count)
				{
					throw new ArgumentOutOfRangeException(nameof(index), $@"The specified index must be between 0 and {this.Count}, " +
																		 $@"but was {index}");
				}

				if (!list.Any())
				{
					return;
				}

				int row = 0;
				// Items keep their input order. For example, with Count 3, index 1 and input [a,
				// b], a goes to 1 and b to 2, and the old item at 1 moves to 3. Writing to Items
				// skips the per-item events.
				foreach (var item in list) { this.Items.Insert(index + row, item); row++; }

				if (this.IsNotificationSuspended)
				{
					return;
				}

				this.RaisePropertyChanges();

				// Add the Insert items into a collection of items for the "real" CollectionChanged event on this class
				var args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list, index);
				this.OnCollectionChangedMultiItem(args);
			}
		}

		public void AddRange(IEnumerable<T> collection)
		{
			collection.ThrowIfNull(nameof(collection));

			lock (syncLock)
			{
				var list = collection.ToList();

				if (!list.Any())
				{
					return;
				}

				// For example, with Count 5, adding three items fills positions 5 to 7, and the
				// event reports start index 5.
				var startIndex = this.Count;

				foreach (var item in list)
				{
					this.Items.Add(item);
				}

				if (this.IsNotificationSuspended)
				{
					return;
				}

				this.RaisePropertyChanges();

				var args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list, startIndex);
				this.OnCollectionChangedMultiItem(args);
			}
		}

		public void RemoveRange(IEnumerable<T> collection)
		{
			collection.ThrowIfNull(nameof(collection));

			lock (syncLock)
			{
				var list = collection.ToList();

				var startItem = list.FirstOrDefault();

				// Returns with no change when the input is empty or its first element is null.
				if (startItem is null || !list.Any())
				{
					return;
				}

				// The start index is taken before anything is removed, from the first input item's
				// position.
				int startIndex = this.IndexOf(startItem);
				// Only the items actually removed are reported. They form one block at startIndex
				// when each of them, in input order, was found at that index.
				var removed = new List<T>();
				bool isBlock = startIndex >= 0;

				foreach (var item in list)
				{
					// Each item removes its first matching occurrence, and items that are not in
					// the list are skipped without error.
					int index = this.Items.IndexOf(item);
					if (index < 0)
					{
						continue;
					}

					isBlock &= index == startIndex;
					this.Items.RemoveAt(index);
					removed.Add(item);
				}

				if (this.IsNotificationSuspended || !removed.Any())
				{
					return;
				}

				this.RaisePropertyChanges();

				// Items that were not one block are announced as a Reset.
				var args = isBlock
					? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, startIndex)
					: new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
				this.OnCollectionChangedMultiItem(args);
			}
		}

		public void NotifyItemChanged(T changedobject)
		{
			if (this.IsNotificationSuspended)
			{
				throw new InvalidOperationException("Can't notify item changes while notifications are suspended");
			}

			if (!this.Contains(changedobject))
			{
				return;
			}

			var index = this.IndexOf(changedobject);

			// Passing the same object as both the new and the old item at its index makes bound
			// views refresh that one row.
			this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, changedobject, changedobject, index));
		}

		public void SuspendNotification()
		{
			// The lock stays held by this thread until Refresh, so other threads' edits and WPF's
			// synchronized reads wait in the meantime. Refresh must run on the same thread,
			// because the lock can only be released by the thread that holds it.
			System.Threading.Monitor.Enter(syncLock);
			this.IsNotificationSuspended = true;
		}

		public void Refresh(bool resumeNotificationOnly = false)
		{
			// The flag is cleared before the notices, because both raise paths ignore everything
			// while it is set.
			this.IsNotificationSuspended = false;
			this.RaisePropertyChanges();

			if (!resumeNotificationOnly)
			{
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}

			// The lock is released only if this thread holds it, so Refresh can be called without
			// a matching SuspendNotification.
			if (System.Threading.Monitor.IsEntered(syncLock))
			{
				System.Threading.Monitor.Exit(syncLock);
			}
		}

		private void OnCollectionChangedMultiItem(NotifyCollectionChangedEventArgs e)
		{
			if (this.IsNotificationSuspended)
			{
				return;
			}

			NotifyCollectionChangedEventHandler collectionChanged = this.CollectionChanged;
			if (collectionChanged is null)
			{
				return;
			}

			using (base.BlockReentrancy())
			{
				// https://stackoverflow.com/questions/677662/preventing-system-invalidoperationexception-when-modifying-an-observablecollecti/3644071#3644071

				foreach (NotifyCollectionChangedEventHandler handler in collectionChanged.GetInvocationList())
				{
					var args = e;

					// A CollectionView doesn't support multi-item changes, so it gets a reset instead
					if (handler.Target is ICollectionView)
					{
						args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
					}

					this.MarshalCollectionChange(handler, args);
				}
			}
		}

		private void RaisePropertyChanges()
		{
			this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			// "Item[]" is the indexer name that WPF bindings listen to for changes in content.
			this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
		}

		// Marshals calles as needed and catches any thread related exceptions - this is important in environments
		// where teh ObservableCollectionExtension supports multiple bindings for which the INotifyCollectionChanged events are called.
		private void MarshalCollectionChange(NotifyCollectionChangedEventHandler handler, NotifyCollectionChangedEventArgs args)
		{
			try
			{
				// The first attempt runs on the calling thread; any exception other than the two
				// caught below reaches the caller.
				handler(this, args);
			}
			catch (NotSupportedException)
			{
				// The retry is queued asynchronously at low priority, so the caller does not wait
				// for it, and the handler runs later on the dispatcher thread, after any lock has
				// been released.
				this.dispatcher.BeginInvoke(new Action(() => { handler(this, args); }), DispatcherPriority.ContextIdle);
			}
			catch (InvalidOperationException)
			{
				this.dispatcher.BeginInvoke(new Action(() => { handler(this, args); }), DispatcherPriority.ContextIdle);
			}
		}
	}
}
