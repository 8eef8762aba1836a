/*
 * Defines an observable list of wizard page definitions, with an Add overload that pairs a page
 * view model with its view type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Sap.Plc.Common.Contracts.Interfaces.Wizards
{
    public interface IWizardPageCollection : IList<IWizardPageDefinition>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        void Add(IWizardPageViewModel viewModel, Type viewType);
    }
}
