/*
 * Base for composers that publish three handover timing elements: the interruption time as a
 * Duration, and the first and last packet times as milliseconds within a day. Each element has its
 * own latest-element property, and each out-of-context method sends only when its latest element
 * exists and is in context. Unlike the other composers here, the create methods send every time
 * they are called, without comparing with the previous value.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EpsMacPduHandoverInterruptionTime)]
    [ComposesInformationElement(InformationElementIdentity.EpsMacDownlinkHandoverLastPacketTime)]
    [ComposesInformationElement(InformationElementIdentity.EpsMacDownlinkHandoverFirstPacketTime)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsMacDownlinkHandoverInterruptionTimeComposer : Composer
    {
        /// <summary>
        /// Holds the last element sent for each of the three timings; each is replaced through its
        /// property setter just before the matching Send.
        /// </summary>
        private EpsMacDownlinkHandoverInterruptionTime epsMacPduHandoverInterruptionTime;

        private EpsMacDownlinkHandoverLastPacketTime epsMacDownlinkHandoverLastPacketTime;

        private EpsMacDownlinkHandoverFirstPacketTime epsMacDownlinkHandoverFirstPacketTime;

        /// <summary>
        /// Takes the time of day of ConvertedTime in milliseconds and drops the date; for example,
        /// 01:02:03.500 gives 3,723,500.
        /// </summary>
        internal static double UtcTimeToMillisecondsOfDay(UtcTime utcTime)
        {
            return utcTime.ConvertedTime.TimeOfDay.TotalMilliseconds;
        }

        /// <summary>
        /// Marks all three elements out of context in a fixed order: interruption, last packet,
        /// first packet. Each call still skips elements that are absent or already out of context.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            CreateInterruptionTimeOutOfContext(utcTime);
            CreateLastPacketTimeOutOfContext(utcTime);
            CreateFirstPacketTimeOutOfContext(utcTime);
        }

        protected void CreateInterruptionTime(UtcTime utcTime, Duration value)
        {
            LatestEpsMacPduHandoverInterruptionTime = new EpsMacDownlinkHandoverInterruptionTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacPduHandoverInterruptionTime);
        }

        protected void CreateInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsMacPduHandoverInterruptionTime != null && LatestEpsMacPduHandoverInterruptionTime.InContext)
            {
                LatestEpsMacPduHandoverInterruptionTime = new EpsMacDownlinkHandoverInterruptionTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacPduHandoverInterruptionTime);
            }
        }

        protected EpsMacDownlinkHandoverInterruptionTime LatestEpsMacPduHandoverInterruptionTime
        {
            get
            {
                return this.epsMacPduHandoverInterruptionTime;
            }

            private set
            {
                this.epsMacPduHandoverInterruptionTime = value;
            }
        }

        protected void CreateLastPacketTime(UtcTime utcTime, double value)
        {
            // Wraps the value into one day of 86,400,000 milliseconds, so 90,000,000 becomes
            // 3,600,000. The C# remainder keeps the sign, so a negative input stays negative.
            value %= 86400000;
            LatestEpsMacDownlinkHandoverLastPacketTime = new EpsMacDownlinkHandoverLastPacketTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacDownlinkHandoverLastPacketTime);
        }

        protected void CreateLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Converts the timestamp to milliseconds of the day and reuses the numeric overload,
            // so the wrap step also applies.
            CreateLastPacketTime(utcTime, UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            // Uses the same gate as the interruption-time method, written here through the
            // InformationElement.IsNotNullAndInContext helper.
            if (InformationElement.IsNotNullAndInContext(LatestEpsMacDownlinkHandoverLastPacketTime))
            {
                LatestEpsMacDownlinkHandoverLastPacketTime = new EpsMacDownlinkHandoverLastPacketTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacDownlinkHandoverLastPacketTime);
            }
        }

        protected EpsMacDownlinkHandoverLastPacketTime LatestEpsMacDownlinkHandoverLastPacketTime
        {
            get
            {
                return this.epsMacDownlinkHandoverLastPacketTime;
            }

            private set
            {
                this.epsMacDownlinkHandoverLastPacketTime = value;
            }
        }

        protected void CreateFirstPacketTime(UtcTime utcTime, double value)
        {
            // Applies the same one-day wrap as the last packet time; for example, 86,400,500
            // becomes 500.
            value %= 86400000;
            LatestEpsMacDownlinkHandoverFirstPacketTime = new EpsMacDownlinkHandoverFirstPacketTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacDownlinkHandoverFirstPacketTime);
        }

        protected void CreateFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Goes through UtcTimeToMillisecondsOfDay, whose result is already below one day, and
            // then the numeric overload.
            CreateFirstPacketTime(utcTime, UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsMacDownlinkHandoverFirstPacketTime))
            {
                LatestEpsMacDownlinkHandoverFirstPacketTime = new EpsMacDownlinkHandoverFirstPacketTime(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacDownlinkHandoverFirstPacketTime);
            }
        }

        protected EpsMacDownlinkHandoverFirstPacketTime LatestEpsMacDownlinkHandoverFirstPacketTime
        {
            get
            {
                return this.epsMacDownlinkHandoverFirstPacketTime;
            }

            private set
            {
                this.epsMacDownlinkHandoverFirstPacketTime = value;
            }
        }
    }
}
