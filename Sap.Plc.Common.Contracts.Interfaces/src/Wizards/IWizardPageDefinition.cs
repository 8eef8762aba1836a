/*
 * Pairs a wizard page view model with the type of its view.
 */
using System;

namespace Sap.Plc.Common.Contracts.Interfaces.Wizards
{
    public interface IWizardPageDefinition
    {
        IWizardPageViewModel PageViewModel { get; set; }

        Type Page { get; set; }
    }
}
