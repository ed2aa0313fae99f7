using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.NMEA
{
    /// <summary>
    /// TrackMadeGoodGroundspeed message (VTG).
    /// It lets the operator know the actual track made good and the speed relative to the ground, with the electronics adjusting for the effect 
    /// of wind/water current.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'V', (byte)'T', (byte)'G' }, typeof(TalkerSentence))]
    [MessageAttribute(MessageIdentity.NMEA_TrackMadeGoodGroundspeed)]
    [DisplayName("Track Made Good Groundspeed")]
    public class TrackMadeGoodGroundspeed : TalkerSentence
    {
        // Each value stays at its default when its field is empty; decoding assigns only the
        // fields that are present.
        private Heading m_trackDegreesTrue;
        private Heading m_trackDegreesMagnetic;
        private Speed m_groundspeed;
        // Nullable so a sentence without the mode field can be told apart from one that carries
        // it.
        private ModeIndicator? m_modeIndicator;

        /// <summary>
        /// Gets or sets the track degrees true.
        /// </summary>
        /// <value>The track degrees true.</value>
        public Heading TrackDegreesTrue
        {
            get
            {
                // Fills the fields from the frame before returning; the internal setter does not
                // decode.
                this.DecodeMessage();
                return m_trackDegreesTrue;
            }
            internal set
            {
                m_trackDegreesTrue = value;
            }
        }

        /// <summary>
        /// Gets or sets the track degrees magnetic.
        /// </summary>
        /// <value>The track degrees magnetic.</value>
        public Heading TrackDegreesMagnetic
        {
            get
            {
                this.DecodeMessage();
                return m_trackDegreesMagnetic;
            }
            internal set
            {
                m_trackDegreesMagnetic = value;
            }
        }

        /// <summary>
        /// Gets or sets the groundspeed.
        /// </summary>
        /// <value>The groundspeed.</value>
        public Speed Groundspeed
        {
            get
            {
                this.DecodeMessage();
                return m_groundspeed;
            }
            internal set
            {
                m_groundspeed = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode indicator.
        /// </summary>
        /// <value>The mode indicator.</value>
        public ModeIndicator? ModeIndicator
        {
            get
            {
                this.DecodeMessage();
                return m_modeIndicator;
            }
            internal set
            {
                m_modeIndicator = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackMadeGoodGroundspeed"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected internal TrackMadeGoodGroundspeed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region StaticMethodsUsedInMessageCreation
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TrackMadeGoodGroundspeed));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TrackMadeGoodGroundspeed(identity, data);
        }
        #endregion

        /// <summary>
        /// Decodes the message to find the content.
        /// </summary>
        /// <param name="frame">The data frame to read from.</param>
        /// <param name="cursor">The cursor used to read the data.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Every field is read or skipped in sentence order, even when empty, so the cursor
            // stays aligned with the field that follows.
            double? trackDegreesTrue = ByteConverter.ToDouble(frame.Data , cursor);

            if (trackDegreesTrue != null)
            {
                TrackDegreesTrue = new Heading((double)trackDegreesTrue);
            }
            ByteConverter.SkipField(frame.Data, cursor);

            double? trackDegreesMagnetic = ByteConverter.ToDouble(frame.Data, cursor);
            // Skipped before the null check so the cursor moves past the magnetic unit even when
            // the value is empty.
            ByteConverter.SkipField(frame.Data, cursor);

            if (trackDegreesMagnetic != null)
            {
                TrackDegreesMagnetic = new Heading((double)trackDegreesMagnetic);
            }

            double? groundspeedKnot = ByteConverter.ToDouble(frame.Data , cursor);
            // Only the presence of the unit byte is checked, not its value; the speed is always
            // stored as knots.
            byte? knotUnit = ByteConverter.ToByte(frame.Data , cursor);

            if (groundspeedKnot != null && knotUnit != null)
            {
                Groundspeed = new Speed((double)groundspeedKnot, Unit.Knots);
            }

            // The two fields after the knot unit are skipped, so groundspeed comes only from the
            // knot value.
            ByteConverter.SkipField(frame.Data, cursor);
            ByteConverter.SkipField(frame.Data, cursor);

            // Optional mode indicator field
            if (cursor.BitsLeft >= 8 && ByteConverter.AtDelimiter(frame.Data, cursor))
            {
                // Any delimiter other than a comma means no mode field follows; decoding ends with
                // ModeIndicator unset.
                if (ByteConverter.Delimiter(frame.Data, cursor) != ',')
                {
                    return;
                }

                byte? mode = ByteConverter.ToByte(frame.Data , cursor);

                if (mode != null)
                {
                    // The letter maps straight onto the enum, e.g. 'A' becomes Autonomous; an
                    // undefined letter gives an undefined enum value, not an exception.
                    ModeIndicator = (ModeIndicator)(char)mode;
                }
            }
        }
    }
}
