/*
 * Base for composers that build and send three uplink handover elements: interruption time, first
 * packet time and last packet time. Each kind has a Create method that builds the element, stores
 * it as the latest of its kind and passes it to Send. Each kind also has an out-of-context method
 * that sends an element built without a value, but only while the latest stored one is in context.
 * Packet times given as doubles are wrapped into one day of milliseconds, and the UtcTime
 * overloads convert first and then reuse that double path. CreateAllOutOfContext runs the three
 * out-of-context steps in one call.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Registered for three identities, one for each element kind this class creates and tracks.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsMacUplinkHandoverInterruptionTime)]
    [ComposesInformationElement(InformationElementIdentity.EpsMacUplinkHandoverFirstPacketTime)]
    [ComposesInformationElement(InformationElementIdentity.EpsMacUplinkHandoverLastPacketTime)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsMacUplinkHandoverInterruptionTimeComposer : Composer
    {
        #region Fields
        /// <summary>
        /// Latest element of each kind, used to decide whether an out-of-context element is due.
        /// All three start null, so no out-of-context element of a kind is sent before its first
        /// Create.
        /// </summary>
        private EpsMacUplinkHandoverInterruptionTime m_latestEpsMacUplinkHandoverInterruptionTime;
        private EpsMacUplinkHandoverLastPacketTime m_latestEpsMacUplinkHandoverLastPacketTime;
        private EpsMacUplinkHandoverFirstPacketTime m_latestEpsMacUplinkHandoverFirstPacketTime;
        #endregion

        /// <summary>
        /// Create OutOfContext IEs
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Each kind is checked on its own, so only kinds whose latest element is in context
            // get an out-of-context element. A kind that is null or already out of context does
            // not stop the others.
            CreateInterruptionTimeOutOfContext(utcTime);
            CreateLastPacketTimeOutOfContext(utcTime);
            CreateFirstPacketTimeOutOfContext(utcTime);
        }

        /// <summary>
        /// Create EpsMacUplinkHandoverInterruptionTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void CreateInterruptionTime(UtcTime utcTime, Duration value)
        {
            // The latest reference is replaced before Send, so a later
            // CreateInterruptionTimeOutOfContext tests against this element.
            LatestEpsMacUplinkHandoverInterruptionTime = new EpsMacUplinkHandoverInterruptionTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacUplinkHandoverInterruptionTime);
        }

        /// <summary>
        /// Create OutOfContext EpsMacUplinkHandoverInterruptionTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            // Sends nothing when no interruption time has been created yet or when the latest one
            // is not in context. Repeated calls therefore send nothing more while the stored
            // element reports not in context.
            if (LatestEpsMacUplinkHandoverInterruptionTime != null && LatestEpsMacUplinkHandoverInterruptionTime.InContext)
            {
                // Built without a value; storing it as the latest means the next call of this
                // method tests this element.
                LatestEpsMacUplinkHandoverInterruptionTime = new EpsMacUplinkHandoverInterruptionTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacUplinkHandoverInterruptionTime);
            }
        }

        /// <summary>
        /// Holds latest sent EpsMacUplinkHandoverInterruptionTime. 
        /// Null if no EpsMacUplinkHandoverInterruptionTime has been assigned.
        /// </summary>
        protected EpsMacUplinkHandoverInterruptionTime LatestEpsMacUplinkHandoverInterruptionTime
        {
            get { return m_latestEpsMacUplinkHandoverInterruptionTime; }
            // Private setter: only this class's Create methods change it, and subclasses can only
            // read it.
            private set { m_latestEpsMacUplinkHandoverInterruptionTime = value; }
        }

        /// <summary>
        /// Create EpsMacUplinkHandoverLastPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void CreateLastPacketTime(UtcTime utcTime, double value)
        {
            // Wraps the value into one day, since 24*60*60*1000 is 86,400,000. For example,
            // 90,000,000 becomes 3,600,000 and 86,400,000 becomes 0. The remainder keeps the sign
            // of the input, so -1,000 stays -1,000.
            value %= 24 * 60 * 60 * 1000;
            LatestEpsMacUplinkHandoverLastPacketTime = new EpsMacUplinkHandoverLastPacketTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacUplinkHandoverLastPacketTime);
        }

        /// <summary>
        /// Create EpsMacUplinkHandoverLastPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void CreateLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Converts with the static helper on EpsMacDownlinkHandoverInterruptionTimeComposer,
            // then goes through the double overload, so the day wrap still applies.
            CreateLastPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        /// <summary>
        /// Create OutOfContext EpsMacUplinkHandoverLastPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            // The null and in-context test is delegated to the shared IsNotNullAndInContext
            // helper, applied to the latest stored last packet time.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMacUplinkHandoverLastPacketTime)) {

                // Built without a value and stored as the latest, so the next check tests this
                // element.
                LatestEpsMacUplinkHandoverLastPacketTime = new EpsMacUplinkHandoverLastPacketTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacUplinkHandoverLastPacketTime);
			}
        }

        /// <summary>
        /// Holds latest sent EpsMacUplinkHandoverLastPacketTime. 
        /// Null if no EpsMacUplinkHandoverLastPacketTime has been assigned.
        /// </summary>
        protected EpsMacUplinkHandoverLastPacketTime LatestEpsMacUplinkHandoverLastPacketTime
        {
            get { return m_latestEpsMacUplinkHandoverLastPacketTime; }
            // Private setter; subclasses can only read it.
            private set { m_latestEpsMacUplinkHandoverLastPacketTime = value; }
        }

        /// <summary>
        /// Create EpsMacUplinkHandoverFirstPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void CreateFirstPacketTime(UtcTime utcTime, double value)
        {
            // Same day wrap as for the last packet time, for example 86,400,500 becomes 500.
            value %= 24 * 60 * 60 * 1000;
            LatestEpsMacUplinkHandoverFirstPacketTime = new EpsMacUplinkHandoverFirstPacketTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacUplinkHandoverFirstPacketTime);
        }

        /// <summary>
        /// Create EpsMacUplinkHandoverFirstPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void CreateFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Same conversion path as the UtcTime overload for the last packet time, ending in the
            // day wrap above.
            CreateFirstPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        /// <summary>
        /// Create OutOfContext EpsMacUplinkHandoverFirstPacketTime 
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            // Same helper check as for the last packet time, applied to the latest stored first
            // packet time.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMacUplinkHandoverFirstPacketTime)) {

                LatestEpsMacUplinkHandoverFirstPacketTime = new EpsMacUplinkHandoverFirstPacketTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacUplinkHandoverFirstPacketTime);
			}
        }

        /// <summary>
        /// Holds latest sent EpsMacUplinkHandoverFirstPacketTime. 
        /// Null if no EpsMacUplinkHandoverFirstPacketTime has been assigned.
        /// </summary>
        protected EpsMacUplinkHandoverFirstPacketTime LatestEpsMacUplinkHandoverFirstPacketTime
        {
            get { return m_latestEpsMacUplinkHandoverFirstPacketTime; }
            // Private setter; subclasses can only read it.
            private set { m_latestEpsMacUplinkHandoverFirstPacketTime = value; }
        }
    }
}
