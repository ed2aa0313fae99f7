/*
 * Mirrors the downlink interruption-time code for the uplink direction. One Duration element is
 * rendered on request. A composer emits that element plus last-packet and first-packet time
 * elements, and remembers the latest instance of each. A subclass calls the Create methods as
 * values arrive and the out-of-context methods when they stop applying. The UtcTime overloads
 * reduce a timestamp to milliseconds of the day and then pass through the double overloads, which
 * wrap and send.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents 'LTE Uplink PDCP Handover Interruption Time'.
    /// </summary>
    public sealed partial class EpsPdcpUplinkHandoverInterruptionTime : InformationElement<EpsPdcpUplinkHandoverInterruptionTime, Duration>
    {
        #region Public Overrides

        /// <see cref="InformationElement.ToDouble"/>
        public override Nullable<double> ToDouble(int key, Unit unit)
        {
            // Yields the Duration in the caller's unit only after IsValid accepts the key and
            // unit; any other request gets null.
            if (this.IsValid(key, unit))
            {
                return this.Value.ToDouble(unit);
            }

            return null;
        }

        /// <see cref="InformationElement.ToString"/>
        public override String ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Renders the Duration in the requested unit with 1 as the second argument; a
                // rejected request returns an empty string.
                return this.Value.ToString(unit, 1);
            }

            return string.Empty;
        }

        #endregion
    }

    /// <summary>
    /// Three attributes map to three independent tracks in this class, each with its own latest
    /// field, so sending one kind never changes another.
    /// </summary>
    [ComposesInformationElement(37175)]
    [ComposesInformationElement(37224)]
    [ComposesInformationElement(37223)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsPdcpUplinkHandoverInterruptionTimeComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The latest information element instance created through any of the protected methods.
        /// </summary>
        private EpsPdcpUplinkHandoverInterruptionTime latestInterruptionTime;

        /// <summary>
        /// Latest last-packet element sent by this composer; stays null until the first send, as
        /// does the first-packet field.
        /// </summary>
        private EpsPdcpUplinkHandoverLastPacketTime latestLastPacketTime;

        private EpsPdcpUplinkHandoverFirstPacketTime latestFirstPacketTime;

        #endregion

        #region Protected

        #region Interruption Time

        protected EpsPdcpUplinkHandoverInterruptionTime LatestEpsPdcpUplinkHandoverInterruptionTime
        {
            get { return this.latestInterruptionTime; }
            private set { this.latestInterruptionTime = value; }
        }

        protected void CreateInterruptionTime(
            UtcTime utcTime,
            Duration value)
        {
            // Assigned before Send so that LatestEpsPdcpUplinkHandoverInterruptionTime already
            // holds the new element during the send.
            this.LatestEpsPdcpUplinkHandoverInterruptionTime = new EpsPdcpUplinkHandoverInterruptionTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpUplinkHandoverInterruptionTime);
        }

        protected void CreateInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            // Before any CreateInterruptionTime the field is null and the call does nothing;
            // otherwise only an in-context latest element is swapped for a value-less one and
            // sent.
            if (this.LatestEpsPdcpUplinkHandoverInterruptionTime != null && this.LatestEpsPdcpUplinkHandoverInterruptionTime.InContext)
            {
                this.LatestEpsPdcpUplinkHandoverInterruptionTime = new EpsPdcpUplinkHandoverInterruptionTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpUplinkHandoverInterruptionTime);
            }
        }

        #endregion

        #region Last Packet Time

        protected EpsPdcpUplinkHandoverLastPacketTime LatestEpsPdcpUplinkHandoverLastPacketTime
        {
            get { return this.latestLastPacketTime; }
            private set { this.latestLastPacketTime = value; }
        }

        protected void CreateLastPacketTime(
            UtcTime utcTime,
            double value)
        {
            // Reduces the value modulo 86,400,000 ms, so 90,000,000.0 becomes 3,600,000.0; a
            // negative input keeps its sign under C#'s remainder, and NaN passes through as NaN.
            value %= 86400000.0;

            this.LatestEpsPdcpUplinkHandoverLastPacketTime = new EpsPdcpUplinkHandoverLastPacketTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpUplinkHandoverLastPacketTime);
        }

        protected void CreateLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Uses the static conversion helper on EpsMacDownlinkHandoverInterruptionTimeComposer,
            // then the double overload, so the result is wrapped again before it is stored and
            // sent.
            this.CreateLastPacketTime(
                utcTime,
                EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            // Only a latest element accepted by the InformationElement helper leads to a
            // value-less replacement being stored and sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsPdcpUplinkHandoverLastPacketTime))
            {
                this.LatestEpsPdcpUplinkHandoverLastPacketTime = new EpsPdcpUplinkHandoverLastPacketTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpUplinkHandoverLastPacketTime);
            }
        }

        #endregion

        #region First Packet Time

        protected EpsPdcpUplinkHandoverFirstPacketTime LatestEpsPdcpUplinkHandoverFirstPacketTime
        {
            get { return this.latestFirstPacketTime; }
            private set { this.latestFirstPacketTime = value; }
        }

        protected void CreateFirstPacketTime(
            UtcTime utcTime,
            double value)
        {
            // Same wrap as the last-packet time, keeping both packet times on one
            // millisecond-of-day scale.
            value %= 86400000.0;

            this.LatestEpsPdcpUplinkHandoverFirstPacketTime = new EpsPdcpUplinkHandoverFirstPacketTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpUplinkHandoverFirstPacketTime);
        }

        protected void CreateFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            this.CreateFirstPacketTime(
                utcTime,
                EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsPdcpUplinkHandoverFirstPacketTime))
            {
                this.LatestEpsPdcpUplinkHandoverFirstPacketTime = new EpsPdcpUplinkHandoverFirstPacketTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpUplinkHandoverFirstPacketTime);
            }
        }

        #endregion

        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Runs the three checks in a fixed order; each tests only its own latest element, so
            // some kinds may be sent while others are skipped.
            this.CreateInterruptionTimeOutOfContext(utcTime);
            this.CreateLastPacketTimeOutOfContext(utcTime);
            this.CreateFirstPacketTimeOutOfContext(utcTime);
        }

        #endregion
    }
}
