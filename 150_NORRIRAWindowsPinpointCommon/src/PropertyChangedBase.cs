namespace NORRIRA.Windows.Pinpoint.Common
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Class that is created to manage the data binding to objects in Pinpoint.
    /// All view model classes that are data binding to WPF controls are created 
    /// to inherit from this class
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1651:DoNotPrefixEventHandlersWithOn", Justification = "Intentional due to issues with xaml namespaces otherwise.")]
    public abstract class PropertyChangedBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Event raised when the property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method that is call from the property set to raised the
        /// property changed event.
        /// </summary>
        /// <param name="info">Property change string</param>
        protected void NotifyPropertyChanged(string info)
        {
            // With no subscribers the event is null and nothing is raised. A null or empty name
            // tells WPF bindings that all properties changed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
