namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An end-to-end MMS delivery time event.</summary>
    public sealed partial class MmsEndToEndDeliveryTime : Event<MmsEndToEndDeliveryTime, Duration>
    {
        /// <summary>Gets the indication of an MMS delivered and acknowledged for period of time.</summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value; }
        }

        /// <summary>Converts the value of this MMS end-to-end delivery time to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this MMS end-to-end delivery time.</returns>
        public override string ToString()
        {
            return this.Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
        }
    }

    /// <summary>Specialized composer for the MMS End to End Delivery Time event.</summary>
    [ComposesInformationElement(InformationElementIdentity.MmsNotificationTime)]
    [ComposesInformationElement(InformationElementIdentity.MmsEndToEndDeliveryTime)]
    public abstract class MmsEndToEndComposer : Composer
    {
        private MmsNotificationTime latestMmsNotificationTime;
        private MmsEndToEndDeliveryTime latestMmsEndToEndDeliveryTime;

        /// <summary>Raises the MMS notification time event for the specified value.</summary>
        /// <param name="utcTime">The measurement time.</param>
        /// <param name="value">The MMS notification time to associate with the specified state.</param>
        protected void CreateMmsNotificationTime(UtcTime utcTime, Duration value)
        {
            this.LatestMmsNotificationTime = new MmsNotificationTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestMmsNotificationTime);
        }

        /// <summary>Gets or sets the latest MMS Notification Time.</summary>
        protected MmsNotificationTime LatestMmsNotificationTime
        {
            get
            {
                return this.latestMmsNotificationTime;
            }

            private set
            {
                this.latestMmsNotificationTime = value;
            }
        }

        /// <summary>Raises the MMS end to end delivery time event for the specified value.</summary>
        /// <param name="utcTime">The measurement time.</param>
        /// <param name="value">The MMS end to end delivery time to associate with the specified state.</param>
        protected void CreateMmsEndToEndDeliveryTime(UtcTime utcTime, Duration value)
        {
            this.LatestMmsEndToEndDeliveryTime = new MmsEndToEndDeliveryTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestMmsEndToEndDeliveryTime);
        }

        /// <summary>Gets or sets the latest MMS end to end delivery time.</summary>
        protected MmsEndToEndDeliveryTime LatestMmsEndToEndDeliveryTime
        {
            get
            {
                return this.latestMmsEndToEndDeliveryTime;
            }

            private set
            {
                this.latestMmsEndToEndDeliveryTime = value;
            }
        }
    }
}
