namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Framework.MessageIdentification;

    /// <summary>
    /// NMEA Bearing Origin to Destination sentence (BOD). This sentence is transmitted by
    /// the Autopilot receiver and contains bearing information from the origin to the destination
    /// waypoint.
    /// </summary>
    /// <example>$GPBOD,045.,T,023.,M,DEST,START</example>
    [Serializable]
    [System.ComponentModel.DisplayName("Bearing Origin To Destination")]
    [Framework.MessageIdentification.ParentMessage(new byte[] { (byte)'B', (byte)'O', (byte)'D' }, typeof(TalkerSentence))]
    [MessageAttribute(IdentityRepository.MessageIdentity.NmeaBearingOriginToDestination)]
    public class BearingOriginToDestination : TalkerSentence
    {
        private double? m_bearingDegreesTrue;
        private double? m_bearingDegreesMagnetic;
        private int? m_toWaypoint;
        private int? m_fromWaypoint;

        /// <summary>
        /// Gets the bearing degrees true.
        /// </summary>
        /// <value>
        /// The bearing degrees true.
        /// </value>
        public double? BearingDegreesTrue
        {
            get
            {
                this.DecodeMessage();
                return this.m_bearingDegreesTrue;
            }

            private set
            {
                this.m_bearingDegreesTrue = value;
            }
        }

        /// <summary>
        /// Gets the bearing degrees magnetic.
        /// </summary>
        /// <value>
        /// The bearing degrees magnetic.
        /// </value>
        public double? BearingDegreesMagnetic
        {
            get
            {
                this.DecodeMessage();
                return this.m_bearingDegreesMagnetic;
            }

            private set
            {
                this.m_bearingDegreesMagnetic = value;
            }
        }

        /// <summary>
        /// Gets to waypoint.
        /// </summary>
        /// <value>
        /// To waypoint.
        /// </value>
        public int? ToWaypoint
        {
            get
            {
                this.DecodeMessage();
                return this.m_toWaypoint;
            }

            private set
            {
                this.m_toWaypoint = value;
            }
        }

        /// <summary>
        /// Gets from waypoint.
        /// </summary>
        /// <value>
        /// From waypoint.
        /// </value>
        public int? FromWaypoint
        {
            get
            {
                this.DecodeMessage();
                return this.m_fromWaypoint;
            }

            private set
            {
                this.m_fromWaypoint = value;
            }
        }

        #region IdentifiyMessage

        /// <summary>
        /// Identifies based on identification.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>An identified message, or null if no match is found.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static DataModel.Message IdentifyMessage(
            HierarchyManager manager,
            DataModel.Cursor cursor,
            DataModel.Frame data,
            MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(BearingOriginToDestination));
        }
        #endregion // IdentifiyMessage

        #region CreateMessage

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created message.</returns>
        protected static DataModel.Message CreateMessage(
            IdentityRepository.MessageIdentity identity,
            DataModel.Frame data)
        {
            return new BearingOriginToDestination(identity, data);
        }
        #endregion // CreateMessage

        /// <summary>
        /// Decodes the message and creates an appropriate DataFormat with all necessary information from the frame
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor)
        {
            // BOD
            this.BearingDegreesTrue = ByteConverter.ToDouble(frame.Data, cursor);
            ByteConverter.SkipField(frame.Data, cursor);
            this.BearingDegreesMagnetic = ByteConverter.ToDouble(frame.Data, cursor);
            ByteConverter.SkipField(frame.Data, cursor);
            this.ToWaypoint = ByteConverter.ToInt32(frame.Data, cursor);
            this.FromWaypoint = ByteConverter.ToInt32(frame.Data, cursor);
        }
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BearingOriginToDestination" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        private BearingOriginToDestination(
            IdentityRepository.MessageIdentity identity,
            DataModel.Frame data) :
            base(identity, data)
        {
        }
        #endregion // Constructors
    }
}
