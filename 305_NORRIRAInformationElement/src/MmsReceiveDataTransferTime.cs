namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An MMS send/receive data transfer time event.</summary>
    public sealed partial class MmsReceiveDataTransferTime : Event<MmsReceiveDataTransferTime, Duration>
    {
        private string mmsIdentity;

        /// <summary>Gets the value of the MMS Identity sent by the client.</summary>
        [ExportedProperty]
        public string MmsIdentity
        {
            get
            {
                return this.mmsIdentity;
            }

            private set
            {
                this.mmsIdentity = value;
            }
        }

        /// <summary>Gets the indication of an MMS send/receive data for period of time.</summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value; }
        }

        /// <summary>Converts the value of this MMS send/receive data transfer time to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this MMS send/receive data transfer time.</returns>
        public override string ToString()
        {
            return this.Value.ToString(Unit.Second, 1) + " " + Unit.Second.Name();
        }
    }

    /// <summary>Specialized composer for the MMS Receive Data Transfer Time event.</summary>
    [ComposesInformationElement(InformationElementIdentity.MmsReceiveDataTransferTime)]
    public abstract class MmsReceiveDataTransferTimeComposer : Composer
    {
        private MmsReceiveDataTransferTime latestMmsReceiveDataTransferTime;

        /// <summary>Raises the MMS send/receive data transfer time event for the specified value.</summary>
        /// <param name="utcTime">The measurement time.</param>
        /// <param name="value">The MMS send/receive data transfer time to associate with the specified state.</param>
        /// <param name="mmsIdentity">The value of the MMS Identity sent by the client.</param>
        protected void Create(UtcTime utcTime, Duration value, string mmsIdentity)
        {
            this.LatestMmsReceiveDataTransferTime = new MmsReceiveDataTransferTime(utcTime, this.ProviderInstanceIdentity, value, mmsIdentity);
            this.Send(this.LatestMmsReceiveDataTransferTime);
        }

        /// <summary>Gets or sets the latest MMS receive data transfer time.</summary>
        protected MmsReceiveDataTransferTime LatestMmsReceiveDataTransferTime
        {
            get
            {
                return this.latestMmsReceiveDataTransferTime;
            }

            private set
            {
                this.latestMmsReceiveDataTransferTime = value;
            }
        }
    }
}
