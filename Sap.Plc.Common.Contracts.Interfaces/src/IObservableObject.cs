/*
 * Defines an observable object with a Guid that tracks unsaved changes until ResetHasChanges is
 * called.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Sap.Plc.Common.Contracts.Interfaces
{
  using System;

  public interface IObservableObject : INotifyPropertyChanged
    {
        Guid Guid { get; }

        // field to check if a change should be saved
        bool HasChanges { get; }

        void ResetHasChanges();
        void OnChanged(string propertyName);
        void OnChanged(PropertyChangedEventArgs propertyChangedEventArgs);

        /// <summary>
        /// CallerMemberName fills in propertyName with the calling member's name when it is left
        /// out.
        /// </summary>
        bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "");
    }
}
