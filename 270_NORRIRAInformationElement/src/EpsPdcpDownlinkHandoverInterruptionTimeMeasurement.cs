/*
 * Defines an information element holding a Duration, plus a composer that produces it alongside a
 * last-packet time and a first-packet time. The composer keeps the most recently sent element of
 * each kind in its own field. Each Create method builds an element from the caller's time and the
 * composer's ProviderInstanceIdentity, stores it as the latest and sends it. The packet-time
 * methods accept milliseconds or a UtcTime, and the UtcTime form is converted to milliseconds of
 * the day before it reaches the double form. CreateAllOutOfContext closes all three kinds, each
 * one gated by its own latest element.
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
    /// Represents 'LTE Downlink PDCP Handover Interruption Time'.
    /// </summary>
    public sealed partial class EpsPdcpDownlinkHandoverInterruptionTime : InformationElement<EpsPdcpDownlinkHandoverInterruptionTime, Duration>
    {
        #region Public Overrides

        /// <see cref="InformationElement.ToDouble"/>
        public override Nullable<double> ToDouble(int key, Unit unit)
        {
            // Converts the stored Duration into whatever unit the caller asks for, once IsValid
            // accepts the key and unit; otherwise null is returned.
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
                // Formats the Duration in the requested unit, passing 1 as the second argument; a
                // rejected key or unit yields an empty string rather than null.
                return this.Value.ToString(unit, 1);
            }

            return string.Empty;
        }

        #endregion
    }

    /// <summary>
    /// Composes three element kinds, each with its own latest field, Create methods and
    /// out-of-context method; the three share nothing but the provider identity.
    /// </summary>
    [ComposesInformationElement(37172)]
    [ComposesInformationElement(37222)]
    [ComposesInformationElement(37221)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsPdcpDownlinkHandoverInterruptionTimeComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The latest information element instance created through any of the protected methods.
        /// </summary>
        private EpsPdcpDownlinkHandoverInterruptionTime latestInterruptionTime;

        /// <summary>
        /// Most recent last-packet element sent here; null until the first send, like the
        /// first-packet field below.
        /// </summary>
        private EpsPdcpDownlinkHandoverLastPacketTime latestLastPacketTime;

        private EpsPdcpDownlinkHandoverFirstPacketTime latestFirstPacketTime;

        #endregion

        #region Protected

        #region Interruption Time

        protected EpsPdcpDownlinkHandoverInterruptionTime LatestEpsPdcpDownlinkHandoverInterruptionTime
        {
            get { return this.latestInterruptionTime; }
            private set { this.latestInterruptionTime = value; }
        }

        protected void CreateInterruptionTime(
            UtcTime utcTime,
            Duration value)
        {
            // Stored before Send, so the property already points at the new element while it is
            // being sent.
            this.LatestEpsPdcpDownlinkHandoverInterruptionTime = new EpsPdcpDownlinkHandoverInterruptionTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpDownlinkHandoverInterruptionTime);
        }

        protected void CreateInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            // A null latest element means nothing has been sent yet, so nothing is sent now; only
            // an in-context element is replaced by one built without a value.
            if (this.LatestEpsPdcpDownlinkHandoverInterruptionTime != null && this.LatestEpsPdcpDownlinkHandoverInterruptionTime.InContext)
            {
                this.LatestEpsPdcpDownlinkHandoverInterruptionTime = new EpsPdcpDownlinkHandoverInterruptionTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpDownlinkHandoverInterruptionTime);
            }
        }

        #endregion

        #region Last Packet Time

        protected EpsPdcpDownlinkHandoverLastPacketTime LatestEpsPdcpDownlinkHandoverLastPacketTime
        {
            get { return this.latestLastPacketTime; }
            private set { this.latestLastPacketTime = value; }
        }

        protected void CreateLastPacketTime(
            UtcTime utcTime,
            double value)
        {
            // Wraps the value into one day of milliseconds: 86,400,500.0 becomes 500.0. In C# the
            // result keeps the dividend's sign, so -500.0 stays -500.0, and NaN stays NaN.
            value %= 86400000.0;

            this.LatestEpsPdcpDownlinkHandoverLastPacketTime = new EpsPdcpDownlinkHandoverLastPacketTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpDownlinkHandoverLastPacketTime);
        }

        protected void CreateLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Converts the timestamp with the static helper on
            // EpsMacDownlinkHandoverInterruptionTimeComposer, then reuses the double overload so
            // the same wrap and send apply.
            this.CreateLastPacketTime(
                utcTime,
                EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsPdcpDownlinkHandoverLastPacketTime))
            {
                this.LatestEpsPdcpDownlinkHandoverLastPacketTime = new EpsPdcpDownlinkHandoverLastPacketTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpDownlinkHandoverLastPacketTime);
            }
        }

        #endregion

        #region First Packet Time

        protected EpsPdcpDownlinkHandoverFirstPacketTime LatestEpsPdcpDownlinkHandoverFirstPacketTime
        {
            get { return this.latestFirstPacketTime; }
            private set { this.latestFirstPacketTime = value; }
        }

        protected void CreateFirstPacketTime(
            UtcTime utcTime,
            double value)
        {
            // Same one-day wrap as the last-packet time, so both packet times share a
            // millisecond-of-day scale.
            value %= 86400000.0;

            this.LatestEpsPdcpDownlinkHandoverFirstPacketTime = new EpsPdcpDownlinkHandoverFirstPacketTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcpDownlinkHandoverFirstPacketTime);
        }

        protected void CreateFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            this.CreateFirstPacketTime(
                utcTime,
                EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsPdcpDownlinkHandoverFirstPacketTime))
            {
                this.LatestEpsPdcpDownlinkHandoverFirstPacketTime = new EpsPdcpDownlinkHandoverFirstPacketTime(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcpDownlinkHandoverFirstPacketTime);
            }
        }

        #endregion

        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Each call tests only its own latest element, so one kind can go out of context while
            // another is skipped; order is interruption, last packet, first packet.
            this.CreateInterruptionTimeOutOfContext(utcTime);
            this.CreateLastPacketTimeOutOfContext(utcTime);
            this.CreateFirstPacketTimeOutOfContext(utcTime);
        }

        #endregion
    }
}
