/*
 * Holds the latest uplink handover interruption, last packet time and first packet time samples.
 * Each sample is stored before it is passed to Send, so the out-of-context methods can test what
 * was sent last. Packet times are milliseconds of the day: the UtcTime overloads use the static
 * helper of EpsMacDownlinkHandoverInterruptionTimeComposer, and the double overloads wrap modulo
 * 86400000. CreateAllOutOfContext runs the three out-of-context methods in the order interruption,
 * last, first. Subclasses call these protected methods as values arrive.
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
    /// A component which adds an EpsRlcUplinkHandoverInterruptionTime, EpsRlcUplinkHandoverFirstPacketTime
    /// and EpsRlcUplinkHandoverLastPacketTime to the stream.
    /// </summary>
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcUplinkHandoverInterruptionTime)]
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcUplinkHandoverLastPacketTime)]
    [ComposesInformationElement((Int32)InformationElementId.EpsRlcUplinkHandoverFirstPacketTime)]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EpsRlcUplinkHandoverInterruptionTimeComposer :
        Composer
    {
        #region Fields
        /// <summary>
        /// Each field is null until its element first sends, and afterwards holds that element's
        /// last sent sample.
        /// </summary>
        private EpsRlcUplinkHandoverInterruptionTime _latestEpsRlcUplinkHandoverInterruptionTime;
        private EpsRlcUplinkHandoverLastPacketTime _latestEpsRlcUplinkHandoverLastPacketTime;
        private EpsRlcUplinkHandoverFirstPacketTime _latestEpsRlcUplinkHandoverFirstPacketTime;
        #endregion Fields

        #region Protected Methods
        /// <summary>
        /// Each step tests only its own element, so calling this repeatedly sends at most one
        /// out-of-context sample per in-context one.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            this.CreateInterruptionTimeOutOfContext(utcTime);
            this.CreateLastPacketTimeOutOfContext(utcTime);
            this.CreateFirstPacketTimeOutOfContext(utcTime);
        }

        /// <summary>
        /// Sends on every call, without comparing to the latest value.
        /// </summary>
        protected void CreateInterruptionTime(UtcTime utcTime, Duration value)
        {
            this.LatestEpsRlcUplinkHandoverInterruptionTime = new EpsRlcUplinkHandoverInterruptionTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcUplinkHandoverInterruptionTime);
        }

        protected void CreateInterruptionTimeOutOfContext(UtcTime utcTime)
        {
            // The null test comes first because InContext is read on the sample itself; a null
            // latest sample means nothing is sent.
            if (this.LatestEpsRlcUplinkHandoverInterruptionTime != null)
            {
                if (this.LatestEpsRlcUplinkHandoverInterruptionTime.InContext)
                {
                    this.LatestEpsRlcUplinkHandoverInterruptionTime = new EpsRlcUplinkHandoverInterruptionTime(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestEpsRlcUplinkHandoverInterruptionTime);
                }
            }
        }

        #endregion Protected Methods

        #region Protected Properties
        protected EpsRlcUplinkHandoverInterruptionTime LatestEpsRlcUplinkHandoverInterruptionTime
        {
            get
            {
                return this._latestEpsRlcUplinkHandoverInterruptionTime;
            }
            private set
            {
                this._latestEpsRlcUplinkHandoverInterruptionTime = value;
            }
        }
        #endregion Protected Properties

        #region Protected Methods
        protected void CreateLastPacketTime(UtcTime utcTime, Double value)
        {
            // Wraps the value into one day of milliseconds. For example, 172800250 becomes 250,
            // and a negative value keeps its sign under the C# % operator.
            value %= 86400000;

            this.LatestEpsRlcUplinkHandoverLastPacketTime = new EpsRlcUplinkHandoverLastPacketTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcUplinkHandoverLastPacketTime);
        }

        protected void CreateLastPacketTime(UtcTime utcTime, UtcTime value)
        {
            // The converted milliseconds go through the double overload, so they are wrapped as
            // well.
            this.CreateLastPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateLastPacketTimeOutOfContext(UtcTime utcTime)
        {
            // When the helper check fails, the latest sample is left unchanged and nothing is
            // sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsRlcUplinkHandoverLastPacketTime))
            {
                this.LatestEpsRlcUplinkHandoverLastPacketTime = new EpsRlcUplinkHandoverLastPacketTime(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsRlcUplinkHandoverLastPacketTime);
            }
        }
        #endregion Protected Methods

        #region Protected Properties

        protected EpsRlcUplinkHandoverLastPacketTime LatestEpsRlcUplinkHandoverLastPacketTime
        {
            get
            {
                return this._latestEpsRlcUplinkHandoverLastPacketTime;
            }
            private set
            {
                this._latestEpsRlcUplinkHandoverLastPacketTime = value;
            }
        }
        #endregion Protected Properties

        #region Protected Methods
        protected void CreateFirstPacketTime(UtcTime utcTime, Double value)
        {
            // Uses the same wrap as the last packet time. For example, 86400000 itself becomes 0.
            value %= 86400000;

            this.LatestEpsRlcUplinkHandoverFirstPacketTime = new EpsRlcUplinkHandoverFirstPacketTime(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestEpsRlcUplinkHandoverFirstPacketTime);
        }

        protected void CreateFirstPacketTime(UtcTime utcTime, UtcTime value)
        {
            // Shares the conversion helper with the last packet time, so both values are measured
            // from the same start of day.
            this.CreateFirstPacketTime(utcTime, EpsMacDownlinkHandoverInterruptionTimeComposer.UtcTimeToMillisecondsOfDay(value));
        }

        protected void CreateFirstPacketTimeOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsRlcUplinkHandoverFirstPacketTime))
            {
                // The value-less sample replaces the latest one, so the next check sees this
                // sample.
                this.LatestEpsRlcUplinkHandoverFirstPacketTime = new EpsRlcUplinkHandoverFirstPacketTime(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsRlcUplinkHandoverFirstPacketTime);
            }
        }
        #endregion Protected Methods

        #region Protected Properties

        protected EpsRlcUplinkHandoverFirstPacketTime LatestEpsRlcUplinkHandoverFirstPacketTime
        {
            get
            {
                return this._latestEpsRlcUplinkHandoverFirstPacketTime;
            }
            private set
            {
                this._latestEpsRlcUplinkHandoverFirstPacketTime = value;
            }
        }
        #endregion Protected Properties
    }
}
