/*
 * Base class for bindable objects. It records whether any tracked property has changed since the
 * last reset and sends change notices that carry the old and new values. Set is the entry point
 * for property setters. The switch RaisePropertyChangeEvents mutes those notices, but changes are
 * still tracked while it is off.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Sap.Plc.Common.Contracts
{
	public class ObservableObject : IObservableObject, INotifyPropertyChanged
	{
		private bool hasChanges;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A per-instance identity given at construction, which subclasses may replace.
		/// </summary>
		public Guid Guid { get; protected set; } = Guid.NewGuid();

		public bool RaisePropertyChangeEvents { get; set; } = true;

		public bool HasChanges
		{
			get => this.hasChanges;
			private set
			{
				// The notice is raised only when the value actually flips, so repeated edits
				// report HasChanges once.
				if (this.hasChanges != value)
				{
					this.hasChanges = value;
					this.OnChanged(nameof(this.HasChanges));
				}
			}
		}

		public bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
		{
			if (!EqualityComparer<T>.Default.Equals(field, value))
			{
				T oldValue = field;
				field = value;
				// Marks the object as dirty even when events are off; on the first change, the
				// HasChanges notice comes before the property's own notice.
				this.HasChanges = true;

				if (this.RaisePropertyChangeEvents)
				{
					this.OnPropertyChanged(propertyName, oldValue, field);
				}
				// Returns true only when the value was stored; an equal value is neither stored
				// nor reported.
				return true;
			}

			return false;
		}

		public void OnChanged([CallerMemberName] string propertyName = "")
		{
			if (this.RaisePropertyChangeEvents)
			{
				this.OnChanged(new PropertyChangedEventArgs(propertyName));
			}
		}

		public void OnChanged(PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// Unlike the string overload, this one ignores RaisePropertyChangeEvents.
			this.PropertyChanged?.Invoke(this, propertyChangedEventArgs);
		}

		public void ResetHasChanges()
		{
			this.HasChanges = false;
		}

		protected void MarkHasChanges()
		{
			this.HasChanges = true;
		}

		protected virtual void OnPropertyChanged<T>(string propertyName, T oldValue, T newValue)
		{
			this.PropertyChanged?.Invoke(this, new PlcPropertyChangedEventArgs(propertyName, oldValue, newValue));
		}

		protected void ClearPropertyChangedSubscriptions()
		{
			// Workaround for memory leaks in Rx, see http://stackoverflow.com/questions/26567586/subscribing-to-inotifypropertychanged-memory-leak
			this.PropertyChanged = null;
		}
	}
}
