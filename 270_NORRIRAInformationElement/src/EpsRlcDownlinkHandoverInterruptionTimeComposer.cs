/*
 * Holds the latest sample of three downlink handover elements: an interruption Duration and the
 * last and first packet times. Each new sample is stored in its field and then passed to Send.
 * Packet times are milliseconds within a day: the UtcTime overloads convert through
 * EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay, and the double
 * overloads wrap the value modulo 86400000. Each element has an out-of-context method gated on its
 * own latest sample. CreateAllOutOfContext runs all three in the order interruption, last, first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    // Written: the element base class, which the namespace NORRIRA.InformationElement hides here.
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// A component which adds an EpsRlcDownlinkHandoverInterruptionTime, EpsRlcDownlinkHandoverFirstPacketTime
    /// and EpsRlcDownlinkHandoverLastPacketTime to the stream.
    /// </summary>
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcDownlinkHandoverInterruptionTime)]
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcDownlinkHandoverLastPacketTime)]
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcDownlinkHandoverFirstPacketTime)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsRlcDownlinkHandoverInterruptionTimeComposer :
        Composer
    {
        #region Fields
        /// <summary>
        /// Each of the three fields is null until its first sample; then it holds the last sample
        /// of that element sent, in or out of context.
        /// </summary>
        private EpsRlcDownlinkHandoverInterruptionTime _latestEpsRlcDownlinkHandoverInterruptionTime;
        private EpsRlcDownlinkHandoverLastPacketTime _latestEpsRlcDownlinkHandoverLastPacketTime;
        private EpsRlcDownlinkHandoverFirstPacketTime _latestEpsRlcDownlinkHandoverFirstPacketTime;
        #endregion Fields

        #region Protected Methods
        /// <summary>
        /// Each call checks only its own latest sample, so an element that is already out of
        /// context, or never sent, is skipped while the others are still sent.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            this.CreateEpsRlcDownlinkHandoverInterruptionTimeOutOfContext(utcTime);
            this.CreateLastPacketTimeOutOfContext(utcTime);
            this.CreateEpsRlcDownlinkHandoverFirstPacketTimeOutOfContext(utcTime);
        }

        /// <summary>
        /// There is no change check: every call creates and sends a sample, even when the value
        /// equals the latest one.
        /// </summary>
        protected void CreateEpsRlcDownlinkHandoverInterruptionTime(UtcTime utcTime, Duration value)
        {
            this.LatestEpsRlcDownlinkHandoverInterruptionTime = new EpsRlcDownlinkHandoverInterruptionTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcDownlinkHandoverInterruptionTime);
        }

        protected void CreateEpsRlcDownlinkHandoverInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            // A null or already out-of-context latest sample sends nothing; otherwise a value-less
            // sample replaces it and is sent.
            if ((this.LatestEpsRlcDownlinkHandoverInterruptionTime != null) && (this.LatestEpsRlcDownlinkHandoverInterruptionTime.InContext))
            {
                this.LatestEpsRlcDownlinkHandoverInterruptionTime = new EpsRlcDownlinkHandoverInterruptionTime(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsRlcDownlinkHandoverInterruptionTime);
            }
        }

        #endregion Protected Methods

        #region Protected Properties
        protected EpsRlcDownlinkHandoverInterruptionTime LatestEpsRlcDownlinkHandoverInterruptionTime
        {
            get
            {
                return this._latestEpsRlcDownlinkHandoverInterruptionTime;
            }
            private set
            {
                this._latestEpsRlcDownlinkHandoverInterruptionTime = value;
            }
        }
        #endregion Protected Properties

        #region Protected Methods

        protected void CreateEpsRlcDownlinkHandoverLastPacketTime(UtcTime utcTime, Double value)
        {
            // 86400000 is the number of milliseconds in a day, so the value wraps into one day.
            // For example, 86400500 becomes 500. The C# % operator keeps the sign of the dividend,
            // so -100 stays -100.
            value %= 86400000;

            this.LatestEpsRlcDownlinkHandoverLastPacketTime = new EpsRlcDownlinkHandoverLastPacketTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcDownlinkHandoverLastPacketTime);
        }

        protected void CreateEpsRlcDownlinkHandoverLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Converts first and then goes through the double overload, so the converted value is
            // also wrapped to one day.
            this.CreateEpsRlcDownlinkHandoverLastPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            // The check goes through the static helper of the aliased domain InformationElement
            // class. When it fails, nothing is stored or sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsRlcDownlinkHandoverLastPacketTime))
            {
                this.LatestEpsRlcDownlinkHandoverLastPacketTime = new EpsRlcDownlinkHandoverLastPacketTime(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsRlcDownlinkHandoverLastPacketTime);
            }
        }
        #endregion Protected Methods

        #region Protected Properties

        

        protected EpsRlcDownlinkHandoverLastPacketTime LatestEpsRlcDownlinkHandoverLastPacketTime
        {
            get
            {
                return this._latestEpsRlcDownlinkHandoverLastPacketTime;
            }
            private set
            {
                this._latestEpsRlcDownlinkHandoverLastPacketTime = value;
            }
        }
        #endregion Protected Properties

        #region Protected Methods

        protected void CreateEpsRlcDownlinkHandoverFirstPacketTime(UtcTime utcTime, Double value)
        {
            // Uses the same one-day wrap as the last packet time. For example, 90000000 becomes
            // 3600000.
            value %= 86400000;

            this.LatestEpsRlcDownlinkHandoverFirstPacketTime = new EpsRlcDownlinkHandoverFirstPacketTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcDownlinkHandoverFirstPacketTime);
        }

        protected void CreateEpsRlcDownlinkHandoverFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Uses the same static helper as the last packet time, so both packet times share one
            // conversion to milliseconds of day.
            this.CreateEpsRlcDownlinkHandoverFirstPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateEpsRlcDownlinkHandoverFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsRlcDownlinkHandoverFirstPacketTime))
            {
                // The value-less sample becomes the latest, so later calls are gated on it rather
                // than on the earlier in-context sample.
                this.LatestEpsRlcDownlinkHandoverFirstPacketTime = new EpsRlcDownlinkHandoverFirstPacketTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRlcDownlinkHandoverFirstPacketTime);
            }
        }
        #endregion Protected Methods

        #region Protected Properties

       

        protected EpsRlcDownlinkHandoverFirstPacketTime LatestEpsRlcDownlinkHandoverFirstPacketTime
        {
            get
            {
                return this._latestEpsRlcDownlinkHandoverFirstPacketTime;
            }
            private set
            {
                this._latestEpsRlcDownlinkHandoverFirstPacketTime = value;
            }
        }
        #endregion Protected Properties
    }
}
