/*
 * Defines a subpage that loads, initializes and clears its data and reports unsaved changes.
 */
using System.Threading.Tasks;

namespace Sap.Plc.Common.Contracts.Interfaces
{
    public interface IEditablePage : ISubpage
    {
        bool IsSaveNeeded { get; }

        Task LoadDataAsync();

        void Initialize();

        void ClearData();

        void InvalidateMessages();
    }
}
