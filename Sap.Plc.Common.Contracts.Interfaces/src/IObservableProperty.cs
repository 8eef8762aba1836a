/*
 * Defines a named observable value whose validation errors are added and removed by code.
 */
using System.ComponentModel;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IObservableProperty<T> : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        string Name { get; }

        T Value { get; set; }

        bool AddError(string code, string message);
        bool RemoveError(string code);
    }
}
