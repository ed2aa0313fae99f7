namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Common.LANSARO.Codes;
    using NORRIRA.Common.LANSARO.Gps;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message for decoding the PCTEL Gps Message Response
    /// <para>
    /// The Response Message will be sent by REFERENCE in response to a Request message.
    /// </para>
    /// </summary>
    [Serializable]
    [DisplayName("GPS Message Response")]
    [ParentMessage(new UInt16[] { 769, 0 }, typeof(PctelMessage))]
    [Message(MessageIdentity.GpsMessageReponse)]
    public class GpsMessageResponse : PctelMessage
    {
        // Each public getter calls DecodeMessage() before returning its field, so these fields are
        // only meaningful once decoding has run.
        private MessageStatus status;
        private CurrentMode currentMode;
        private Longitude longitude;
        private Latitude latitude;
        private Altitude altitude;
        private UtcTime gpsTime;
        private Speed velocity;
        private Heading heading;
        private Common.LANSARO.Gps.Mode mode;
        private StatusCodes statusCode;
        private Int32 numberOfSatellites;
        private List<SchedulerEntry> schedulerEntries;

        /// <summary>
        /// Gets the message status indicating
        /// if the message was successful or not.
        /// </summary>
        public MessageStatus Status
        {
            get
            {
                this.DecodeMessage();
                return this.status;
            }
            internal set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// Gets the current mode indicating GPS sources.
        /// </summary>
        public CurrentMode CurrentMode
        {
            get
            {
                this.DecodeMessage();
                return this.currentMode;
            }
            internal set
            {
                this.currentMode = value;
            }
        }

        /// <summary>
        /// Gets the longitude position.
        /// </summary>
        public Longitude Longitude
        {
            get
            {
                this.DecodeMessage();
                return this.longitude;
            }
            internal set
            {
                this.longitude = value;
            }
        }

        /// <summary>
        /// Gets the latitude position.
        /// </summary>
        public Latitude Latitude
        {
            get
            {
                this.DecodeMessage();
                return this.latitude;
            }
            internal set
            {
                this.latitude = value;
            }
        }

        /// <summary>
        /// Gets the altitude position.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">The value of Meters in the UnitValue
        /// is less than minimum or greater than maximum for the Unit in UnitValue.Unit.</exception>
        public Altitude Altitude
        {
            get
            {
                this.DecodeMessage();
                return this.altitude;
            }
            internal set
            {
                this.altitude = value;
            }
        }

        /// <summary>
        /// Gets the optional GPS Time if it exists, otherwise null.
        /// </summary>
        public UtcTime OptionalGpsTime
        {
            get
            {
                this.DecodeMessage();
                return this.gpsTime;
            }
            internal set
            {
                this.gpsTime = value;
            }
        }

        /// <summary>
        /// Gets the velocity.
        /// </summary>
        public Speed Velocity
        {
            get
            {
                this.DecodeMessage();
                return this.velocity;
            }
            internal set
            {
                this.velocity = value;
            }
        }

        /// <summary>
        /// Gets the heading.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">The value of Degrees in the UnitValue
        /// is less than minimum or greater than maximum for the Unit in UnitValue.Unit.</exception>
        public Heading Heading
        {
            get
            {
                this.DecodeMessage();
                return this.heading;
            }
            internal set
            {
                this.heading = value;
            }
        }

        /// <summary>
        /// Gets the GPS mode.
        /// </summary>
        public Common.LANSARO.Gps.Mode GpsMode
        {
            get
            {
                this.DecodeMessage();
                return this.mode;
            }
            internal set
            {
                this.mode = value;
            }
        }

        /// <summary>
        /// Gets the status code
        /// </summary>
        public StatusCodes StatusCode
        {
            get
            {
                this.DecodeMessage();
                return this.statusCode;
            }
            internal set
            {
                this.statusCode = value;
            }
        }

        /// <summary>
        /// Gets the number of satellites
        /// </summary>
        public Int32 NumberOfSatellites
        {
            get
            {
                this.DecodeMessage();
                return this.numberOfSatellites;
            }
            internal set
            {
                this.numberOfSatellites = value;
            }
        }

        /// <summary>
        /// Gets an enumeration of scheduler entries.
        /// </summary>
        public IEnumerable<SchedulerEntry> SchedulerEntries
        {
            get
            {
                this.DecodeMessage();
                return this.schedulerEntries;
            }
        }

        // Fields are read in a fixed wire order and each read moves the shared cursor forward, so
        // reordering, adding or removing a read shifts every field after it.
        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageStatus tempStatus = (MessageStatus)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Status = tempStatus;

            // On an error status only Status is set. The other fields keep their default values
            // and the scheduler list stays empty.
            if (ExtendsMessageStatus.IsError(tempStatus))
            {
                // we are done
                return;
            }

            this.CurrentMode = (CurrentMode)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Coordinates are signed and scaled by 10^8. For example, a raw value of 1234567890
            // gives 12.3456789 decimal degrees.
            this.Longitude = new Longitude(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) / Math.Pow(10, 8), NORRIRA.DataModel.Unit.DecimalDegrees);
            this.Latitude = new Latitude(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor) / Math.Pow(10, 8), NORRIRA.DataModel.Unit.DecimalDegrees);
            // Altitude is an unsigned 16-bit raw value, so it is never negative.
            this.Altitude = new Altitude(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            // The date and time bytes are always read, even when the time is later discarded, so
            // that the cursor stays aligned for the fields after them.
            UInt16 year = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Byte month = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Byte day = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Byte hour = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Byte minute = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Byte second = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // A year of 0 means no GPS time is present. An impossible date, such as month 0 or 31
            // April, makes DateTime throw ArgumentOutOfRangeException. The time then becomes null
            // instead of failing the whole decode.
            if (year > 0)
            {
                try
                {
                    this.gpsTime = new UtcTime(new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc), ((DataFrame)frame).UtcTime.TimeZoneInfo);
                }
                catch (ArgumentOutOfRangeException)
                {
                    this.gpsTime = null;
                }
            }
            else
            {
                this.gpsTime = null;
            }

            // One byte between the seconds and the velocity is skipped. Without this step,
            // velocity and every later field would be read one byte off.
            cursor.ArrayIndex += 1;
            // Velocity is sent in hundredths of m/s. For example, a raw value of 1250 gives 12.5
            // m/s.
            this.Velocity = new Speed((Double)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) / 100, Unit.MetersPerSecond);
            // Heading is sent in thousandths of a degree. For example, a raw value of 45000 gives
            // 45 degrees.
            this.Heading = new Heading((Double)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) / 1000, Unit.DecimalDegrees);

            // These casts are not validated, so a byte that no enum member defines passes through
            // as an undefined value.
            this.GpsMode = (Common.LANSARO.Gps.Mode)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.StatusCode = (StatusCodes)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.NumberOfSatellites = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // scheduler list
            cursor.ArrayIndex += 1;
            // With a count of 0, no further bytes are consumed and the list stays empty.
            Int32 schedulerCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (schedulerCount > 0)
            {
                // The extra byte before the entries is skipped only when at least one entry
                // follows.
                cursor.ArrayIndex += 1;
                while (schedulerCount-- > 0)
                {
                    SchedulerEntry entry = new SchedulerEntry();
                    // Each entry advances the shared cursor by its own size, so the next entry
                    // starts right after it.
                    entry.Decode(frame, cursor);
                    this.schedulerEntries.Add(entry);
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Must be there by design")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Identification only creates the instance. The payload is decoded later through
            // DecodeMessage.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GpsMessageResponse));
        }

        /// <summary>
        /// Creates a new GpsMessageResponse.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>A new GpsMessageResponse instance.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new GpsMessageResponse(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of GpsMessageResponse
        /// </summary>
        /// <param name="identity">Identity to use for the message.</param>
        /// <param name="data">The reference data frame.</param>
        protected GpsMessageResponse(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
            // The list is created here so that SchedulerEntries is never null, even for error
            // responses.
            this.schedulerEntries = new List<SchedulerEntry>();
        }
    }
}
