/*
 * Decodes the fields of an RMC sentence from a data frame into nullable time, status, position,
 * speed, track, date, magnetic variation and mode values. DecodeMessage(frame, cursor) reads the
 * fields strictly in sentence order, and each ByteConverter call advances the shared cursor, so
 * reordering or skipping a read would shift every later field. Every public getter first calls
 * DecodeMessage() and then returns its backing field. IdentifyMessage and CreateMessage are the
 * hooks the identification framework uses for this type, which is registered under the 'RMC'
 * identifier beneath TalkerSentence.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business.Positioning;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.NMEA
{
	/// <summary>
	/// Recommended Minimum Specific GPS Transit Data Sentence
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.NMEA_RMC)]
	[DisplayName("Recommended Minimum Specific GPS Transit Data")]
	[ParentMessage(new byte[] { (byte)'R', (byte)'M', (byte)'C' }, typeof(TalkerSentence))]
    public class RecommendedMinimumSpecificGpsTransitData : TalkerSentence
	{
		#region Members
		private DateTime? dateTime;
        private bool? active;
        private Latitude latitude;
        private Longitude longitude;
        private Speed speed;
		private Heading trackMadeGood;
		// Holds the variation magnitude as read; its side is kept separately in
		// variationEastOrWest, and no sign is applied.
		private double? magneticVariation;
        private DirectionType? variationEastOrWest;
        private ModeIndicator? modeIndicator;
        private TimeSpan? time;
	    #endregion

		#region Properties
        // Each getter calls DecodeMessage() before reading its field; the internal setters are
        // what DecodeMessage(frame, cursor) uses to store results.
        public DateTime? DateTime
        {
            get { DecodeMessage();  return dateTime; }
            internal set { dateTime = value; }
        }

        public TimeSpan? Time
        {
            get { DecodeMessage(); return (time); }
            internal set { time = value; }
        }

		public bool? Active
		{
			get { DecodeMessage();  return active; }
            internal set { active = value; }
		}

		public Latitude Latitude
		{
			get { DecodeMessage();  return latitude; }
            internal set { latitude = value; }
		}

		public Longitude Longitude
		{
			get { DecodeMessage();  return longitude; }
            internal set { longitude = value; }
		}

		public Speed SpeedOverGround
		{
			get { DecodeMessage();  return (speed); }
            internal set { speed = value; }
		}

		public Heading TrackMadeGood
		{
			get { DecodeMessage();  return trackMadeGood; }
            internal set { trackMadeGood = value; }
		}

		public double? MagneticVariation
		{
			get { DecodeMessage(); return magneticVariation; }
			internal set { magneticVariation = value; }
		}

        public DirectionType? VariationEastOrWest
        {
            get { DecodeMessage(); return variationEastOrWest; }
			internal set { variationEastOrWest = value; }
        }

        public ModeIndicator? ModeIndicator
        {
            get { DecodeMessage(); return modeIndicator; }
            internal set { modeIndicator = value; }
        }
        #endregion

		#region Methods

	    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
		{
			time = ByteConverter.ToTime(frame.Data, cursor);
			byte? active = ByteConverter.ToByte(frame.Data, cursor);
			// Status 'A' gives true and any other byte gives false; an empty field leaves Active
			// unset.
			if (active.HasValue)
				this.Active = (active.Value == (byte)'A');

			byte? latitudeDir = null;
			double? latitude = ByteConverter.ToDouble(frame.Data, cursor);
			latitudeDir = ByteConverter.ToByte(frame.Data, cursor);
		    // Latitude is set only with an 'N' or 'S' indicator and a numeric value; any other or
		    // missing indicator clears it. Example: 4807.038 with 'S' is negated to -4807.038,
		    // split into -48 degrees and 7.038 minutes, and passed to
		    // GeographicCoordinate.ConvertToDecimalDegree as South.
		    if (latitudeDir.HasValue && (latitudeDir.Value == (byte)'N' || latitudeDir.Value == (byte)'S'))
			{
				if (latitude.HasValue)
				this.Latitude = new Latitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(latitude.Value, latitudeDir.Value));
			}
			else
			{
				Latitude = null;
			}

			byte? longitudeDir = null;
			double? longitude = ByteConverter.ToDouble(frame.Data, cursor);
			longitudeDir = ByteConverter.ToByte(frame.Data, cursor);
			// Same rule for 'E' or 'W'; 'W' negates the value before the degree and minute split.
			if (longitudeDir.HasValue && (longitudeDir.Value == (byte)'E' || longitudeDir.Value == (byte)'W'))
			{
					if (longitude.HasValue)
                    this.Longitude = new Longitude(
                        NMEAConverter.ConvertNMEAPositionToDecimalDegree(longitude.Value, longitudeDir.Value));
			}
			else
			{
				Longitude = null;
			}

			// Speed over ground is read as knots.
			double? sog = ByteConverter.ToDouble(frame.Data, cursor);
			if (sog.HasValue)
				this.SpeedOverGround = new Speed(sog.Value, Unit.Knots);

			double? heading = ByteConverter.ToDouble(frame.Data, cursor);
			if (heading.HasValue)
				this.TrackMadeGood = new Heading(heading.Value);

			// DateTime is set only when both this date field and the earlier time field parsed;
			// otherwise it is left unchanged.
			var date = ByteConverter.ToDate(frame.Data, cursor);
			if (date.HasValue && time.HasValue)
				DateTime = date + time;

		    double? variation = ByteConverter.ToDouble(frame.Data, cursor);
            MagneticVariation = variation;

            byte? variationEastOrWest = ByteConverter.ToByte(frame.Data, cursor);
            if (variationEastOrWest != null) 
            {
                // Any indicator other than 'E' is recorded as West.
                VariationEastOrWest = (variationEastOrWest == (byte)'E') ? DirectionType.East : DirectionType.West;
            }

            // Mode indicator is part of NMEA 2.3 standard
            if (cursor.BitsLeft >= 8 && ByteConverter.AtDelimiter(frame.Data, cursor))
            {
                // The mode field is read only when at least one byte remains, the cursor sits on a
                // delimiter and that delimiter is a comma, so sentences without the field still
                // decode.
                if (ByteConverter.Delimiter(frame.Data, cursor) == (byte)',')
                {
                    byte? modeIndicator = ByteConverter.ToByte(frame.Data, cursor);
                    // The raw character byte is cast directly to the ModeIndicator enum value.
                    if (modeIndicator.HasValue)
                        this.ModeIndicator = (ModeIndicator)modeIndicator.Value;
                }
            }
		}
		#endregion

		#region Constructors
		
		protected RecommendedMinimumSpecificGpsTransitData(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{ }
		#endregion

		#region Message Creation
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Cursor and context are unused here, so no deeper identification happens and an RMC
			// instance is created by type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RecommendedMinimumSpecificGpsTransitData));
		}

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new RecommendedMinimumSpecificGpsTransitData(identity, data);
		}
		#endregion
	}
}
