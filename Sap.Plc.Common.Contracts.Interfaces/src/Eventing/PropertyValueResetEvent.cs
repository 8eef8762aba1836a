/*
 * Holds an event that callers raise through OnPropertyValueReset. Its arguments name the property
 * that was reset and a dependent property.
 */
namespace Sap.Plc.Common.Contracts.Interfaces.Eventing
{
    public class PropertyValueResetEvent
    {
        public delegate void PropertyValueResetEventHandler (object sender, PropertyValueResetEventArgs eventargs);

        public event PropertyValueResetEventHandler PropertyValueReset;

        public void OnPropertyValueReset(object sender, PropertyValueResetEventArgs args)
        {
            // The null-conditional call makes raising the event with no subscribers a no-op.
            PropertyValueReset?.Invoke(sender, args);
        }
    }

    public class PropertyValueResetEventArgs
    {
        public string ResetProperty { get; private set; }
        public string DependentProperty { get; private set; }

        public PropertyValueResetEventArgs(string resetProperty, string dependentProperty)
        {
            ResetProperty = resetProperty;
            DependentProperty = dependentProperty;
        }
    }
}
