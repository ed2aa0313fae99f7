namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Description of TdscdmaPhysicalChannelMidambleComposer.
    /// </summary>
    ///
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelMidambleShift)]
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelMidambleConfiguration)]
    public abstract class TdscdmaPhysicalChannelMidambleComposer : Composer
    {
        /// <summary>
        /// These hold the last element sent, so each out-of-context marker is sent only once per
        /// in-context period.
        /// </summary>
        private TdscdmaPhysicalChannelMidambleConfiguration _latestTdscdmaPhysicalChannelMidambleConfiguration;
        private TdscdmaPhysicalChannelMidambleShift _latestTdscdmaPhysicalChannelMidambleShift;

        /// <summary>
        /// Creates a new TdscdmaPhysicalChannelMidambleConfiguration using the given utcTime using supplied paramters.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaPhysicalChannelMidambleConfiguration.</param>
        protected void CreateMidambleConfiguration(UtcTime utcTime, IEnumerable<int> value)
        {
            // Latest is updated before Send, so a subclass reading the Latest property while the
            // send is under way sees the element being sent.
            LatestTdscdmaPhysicalChannelMidambleConfiguration = new TdscdmaPhysicalChannelMidambleConfiguration(utcTime, ProviderInstanceIdentity, value);
            // A value is sent on every call, even when it matches the previous one.
            Send(LatestTdscdmaPhysicalChannelMidambleConfiguration);
        }

        /// <summary>
        /// Creates a new TdscdmaPhysicalChannelMidambleShift using the given utcTime using supplied paramters.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaPhysicalChannelMidambleShift.</param>
        protected void CreateMidambleShift(UtcTime utcTime, IEnumerable<int> value)
        {
            LatestTdscdmaPhysicalChannelMidambleShift = new TdscdmaPhysicalChannelMidambleShift(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaPhysicalChannelMidambleShift);
        }

        /// <summary>
        /// Creates a out of context TdscdmaPhysicalChannelMidambleConfiguration if the current TdscdmaPhysicalChannelMidambleConfiguration is in context.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaPhysicalChannelMidambleConfiguration.</param>
        protected void CreateOutOfContextTdscdmaPhysicalChannelMidambleConfiguration(UtcTime utcTime)
        {
            // Nothing is sent if no configuration was ever sent, or if the last one was already
            // out of context. This makes repeated calls send at most one marker.
            if (LatestTdscdmaPhysicalChannelMidambleConfiguration == null || !LatestTdscdmaPhysicalChannelMidambleConfiguration.InContext)
            {                return;
            }
            // Built without a value, the element is the out-of-context marker. It then becomes
            // Latest, which blocks further markers until a new value is created.
            LatestTdscdmaPhysicalChannelMidambleConfiguration = new TdscdmaPhysicalChannelMidambleConfiguration(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaPhysicalChannelMidambleConfiguration);
        }

        /// <summary>
        /// Creates a out of context TdscdmaPhysicalChannelMidambleShift if the current TdscdmaPhysicalChannelMidambleShift is in context.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaPhysicalChannelMidambleShift.</param>
        protected void CreateOutOfContextTdscdmaPhysicalChannelMidambleShift(UtcTime utcTime)
        {
            // Same guard as for the configuration: a shift marker goes out only after an
            // in-context shift. The combined method sends the configuration marker first, then the
            // shift marker.
            if (LatestTdscdmaPhysicalChannelMidambleShift != null && LatestTdscdmaPhysicalChannelMidambleShift.InContext)
            {                LatestTdscdmaPhysicalChannelMidambleShift = new TdscdmaPhysicalChannelMidambleShift(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaPhysicalChannelMidambleShift);
            }
        }

        /// <summary>
        /// Creates new InformationElement instances of all supported types containing a 'out of context' value.
        /// </summary>
        /// <param name="utcTime">The time of the 'out of context' InformationElements.</param>
        protected void CreateMidambleOutOfContext(UtcTime utcTime)
        {            CreateOutOfContextTdscdmaPhysicalChannelMidambleConfiguration(utcTime);            CreateOutOfContextTdscdmaPhysicalChannelMidambleShift(utcTime);
        }

        /// <summary>
        /// A convenience property that always returns the latest TdscdmaPhysicalChannelMidambleConfiguration value send from this class.
        /// </summary>
        protected TdscdmaPhysicalChannelMidambleConfiguration LatestTdscdmaPhysicalChannelMidambleConfiguration
        {
            get { return _latestTdscdmaPhysicalChannelMidambleConfiguration; }
            // The setter is private, so Latest changes only through the create methods and always
            // matches the last element this class sent.
            private set { _latestTdscdmaPhysicalChannelMidambleConfiguration = value; }
        }

        /// <summary>
        /// A convenience property that always returns the latest TdscdmaPhysicalChannelMidambleShift value send from this class.
        /// </summary>
        protected TdscdmaPhysicalChannelMidambleShift LatestTdscdmaPhysicalChannelMidambleShift
        {
            get { return _latestTdscdmaPhysicalChannelMidambleShift; }
            private set { _latestTdscdmaPhysicalChannelMidambleShift = value; }
        }    }
}
