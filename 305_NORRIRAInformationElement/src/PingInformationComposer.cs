/*
 * Base for composers that turn ping measurements into round-trip-time and timeout events. A
 * derived class calls one of the two create methods with a timestamp and a PingInformation. That
 * method wraps them in the matching event, stamps it with the composer's provider instance
 * identity, stores it as the latest of its kind and passes it to Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// These two identities match the two event types the create methods below build and send.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PingRoundtripTime)]
    [ComposesInformationElement(InformationElementIdentity.PingTimeout)]
    public abstract class PingInformationComposer : Composer
    {
        /// <summary>
        /// Null until the first CreatePingRoundtripTime call. The timeout field below is tracked
        /// separately, so each one only changes when its own create method runs.
        /// </summary>
        private PingRoundtripTime latestPingRoundtripTime;
        private PingTimeout latestPingTimeout;

        protected void CreatePingRoundtripTime(UtcTime utcTime, PingInformation value)
        {
            // The event is stored before Send is called, so the property already returns it by the
            // time Send runs.
            LatestPingRoundtripTime = new PingRoundtripTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestPingRoundtripTime);
        }

        protected PingRoundtripTime LatestPingRoundtripTime
        {
            get
            {
                return latestPingRoundtripTime;
            }
            private set
            {
                latestPingRoundtripTime = value;
            }
        }

        protected void CreatePingTimeout(UtcTime utcTime, PingInformation value)
        {
            // Same order as for the round-trip time: store first, then send.
            LatestPingTimeout = new PingTimeout(utcTime, ProviderInstanceIdentity, value);

            Send(LatestPingTimeout);
        }

        protected PingTimeout LatestPingTimeout
        {
            get
            {
                return latestPingTimeout;
            }
            private set
            {
                latestPingTimeout = value;
            }
        }
    }
}
