/*
 * A single named value that can be bound, with validation errors keyed by code and reported to WPF
 * through INotifyDataErrorInfo. Writing Value goes through Set, which tracks the change and sends
 * old-value and new-value notices under the name "Value". Errors are attached only to that
 * property name.
 */
using Sap.Plc.Common.Contracts.Interfaces;
using Sap.Plc.Common.Utilities.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Sap.Plc.Common.Contracts
{
	public class ObservableProperty<T> : ObservableObject, IObservableProperty<T>, INotifyDataErrorInfo
	{
		public static readonly string ValuePropertyName = "Value";
		private readonly string name;
		private readonly Dictionary<string, string> validationErrors = new Dictionary<string, string>();
		private T value;

		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

		public ObservableProperty(string propertyName, T propertyValue)
		{
			propertyName.ThrowIfNullOrWhiteSpace(nameof(propertyName));

			this.name = propertyName;
			this.value = propertyValue;
		}

		public string Name => this.name;

		public T Value
		{
			get => this.value;
			// CallerMemberName supplies "Value" here, which matches ValuePropertyName, so notices
			// and error queries use the same name.
			set => this.Set(ref this.value, value);
		}

		public bool HasErrors => this.validationErrors.Any();

		public System.Collections.IEnumerable GetErrors(string propertyName)
		{
			if (propertyName == ObservableProperty<T>.ValuePropertyName)
			{
				// Returns a copy of the messages, so later changes to the errors do not alter a
				// list that has already been handed out.
				return this.validationErrors.Values.ToList();
			}

			// Any other property name reports no errors.
			return new List<string>();
		}

		public bool AddError(string code, string message)
		{
			code.ThrowIfNull(nameof(code));
			// A duplicate code keeps the first message, returns false and raises nothing.
			if (!this.validationErrors.ContainsKey(code))
			{
				this.validationErrors.Add(code, message);
				this.RaiseErrorsChanged();
				return true;
			}

			return false;
		}

		public bool RemoveError(string code)
		{
			code.ThrowIfNull(nameof(code));
			if (this.validationErrors.Remove(code))
			{
				this.RaiseErrorsChanged();
				return true;
			}

			return false;
		}

		private void RaiseErrorsChanged()
		{
			if (this.ErrorsChanged is object)
			{
				// The event always names "Value", the only property that carries errors.
				this.ErrorsChanged(this, new DataErrorsChangedEventArgs(ObservableProperty<T>.ValuePropertyName));
			}
		}
	}
}
