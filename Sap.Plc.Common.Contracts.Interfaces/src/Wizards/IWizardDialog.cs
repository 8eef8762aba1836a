/*
 * Defines a wizard whose ShowWizard call returns a nullable boolean result.
 */
using System;

namespace Sap.Plc.Common.Contracts.Interfaces.Wizards
{
    public interface IWizardDialog
    {
        Nullable<bool> ShowWizard();
    }
}
