/*
 * Holds one measured information element ready for display: identity, unit name, value, colour,
 * time, pixel position and the identity of the provider instance. Color is the only property that
 * raises PropertyChanged. Its setter is internal, so the visual is recoloured from within this
 * assembly after construction. Position has a public setter but raises no notification.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System.ComponentModel;
    using System.Windows.Media;

    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public class InformationElementVisual : INotifyPropertyChanged
    {
        private Color color;

        public event PropertyChangedEventHandler PropertyChanged;

        public InformationElementVisual(InformationElementIdentity identity, Unit unit, double value, Color color, UtcTime utcTime, PixelPosition pixelPosition, Identity providerInstanceIdentity)
        {
            this.Identity = identity;
            // The unit is kept only as its name string.
            this.Unit = unit.Name();
            this.Value = value;
            // Assigning through the property runs the change check; no handler can be attached
            // yet, so nothing is raised here.
            this.Color = color;
            this.UtcTime = utcTime;
            this.Position = pixelPosition;
            this.ProviderInstanceIdentity = providerInstanceIdentity;
        }

        public InformationElementIdentity Identity { get; private set; }

        public Identity ProviderInstanceIdentity { get; private set; }

        public string Unit { get; private set; }

        public UtcTime UtcTime { get; private set; }

        public PixelPosition Position { get; set; }

        public Color Color
        {
            get
            {
                return this.color;
            }

            internal set
            {
                // Setting the same colour again is silent; only a real change notifies listeners.
                if (this.color != value)
                {
                    this.color = value;
                    this.RaisePropertyChanged(ColorChangedEventArgs);
                }
            }
        }

        public double Value { get; private set; }

        private void RaisePropertyChanged(PropertyChangedEventArgs args)
        {
            // Copying the handler to a local first means an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// One shared args instance serves every notification, so a colour change allocates
        /// nothing.
        /// </summary>
        private static readonly PropertyChangedEventArgs ColorChangedEventArgs = new PropertyChangedEventArgs("Color");
    }
}
