/*
 * Decodes the ZDA talker sentence into one combined date-time and the local zone hour and minute
 * values. IdentifyMessage and CreateMessage create the instance, and each getter calls
 * DecodeMessage() before returning its field. The DecodeMessage override reads the time, day,
 * month, year and the two zone fields in that order from the shared cursor and assigns them
 * through private setters.
 */
namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents Time and date message
    /// Id: ZDA
    /// 
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'Z', (byte)'D', (byte)'A' }, typeof(TalkerSentence))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.TimeDate)]
    [DisplayName("Time Date")]
    public class TimeDate : TalkerSentence
    {
        // This field is set only when the time, day, month and year are all present; a partial
        // date leaves it null.
        private DateTime? m_dateTime;
        private int? m_localZoneHours;
        private int? m_localZoneMinutes;

        /// <summary>
        /// Date and Time message
        /// </summary>
        /// <remarks>Utility is that it can be used need to set your clock</remarks>
        public DateTime? DateTime
        {
            get
            {
                this.DecodeMessage();
                return this.m_dateTime;
            }

            private set
            {
                this.m_dateTime = value;
            }
        }
        /// <summary>
        /// Local zone hours
        /// </summary>
        public int? LocalZoneHours
        {
            get
            {
                this.DecodeMessage();
                return this.m_localZoneHours;
            }

            private set
            {
                this.m_localZoneHours = value;
            }
        }
        /// <summary>
        /// Local zone minutes
        /// </summary>
        public int? LocalZoneMinutes
        {
            get 
            {
                this.DecodeMessage();
                return this.m_localZoneMinutes;
            }

            private set
            {
                this.m_localZoneMinutes = value;
            }
        }

        // The cursor and context parameters are ignored; only the manager, the frame and this type
        // go to InternalCreateMessage.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TimeDate));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TimeDate(identity, data);
        }

        /// <summary>
        /// Decodes the specified message
        /// </summary>
        /// <param name="frame">frame object</param>
        /// <param name="cursor">cursor</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            // All four parts are read before any check, so the cursor passes every one of them and
            // the zone fields stay aligned even when a part is empty.
            TimeSpan? time = ByteConverter.ToTime(frame.Data, cursor);
            int? day = ByteConverter.ToInt32(frame.Data, cursor);
            int? month = ByteConverter.ToInt32(frame.Data, cursor);
            int? year = ByteConverter.ToInt32(frame.Data, cursor);
            if (time.HasValue && day.HasValue && month.HasValue && year.HasValue)
            {
                // The DateTime constructor throws ArgumentOutOfRangeException for out-of-range
                // parts such as month 13, and the result has DateTimeKind.Unspecified. A time of
                // 12:30:45.5 gives hours 12, minutes 30, seconds 45 and milliseconds 500; any
                // ticks finer than a millisecond are dropped.
                this.DateTime = new DateTime(
                                                year.Value,
                                                month.Value,
                                                day.Value,
                                                time.Value.Hours,
                                                time.Value.Minutes,
                                                time.Value.Seconds,
                                                time.Value.Milliseconds);
            }

            // The zone values are assigned as read and may be null. They are not applied to
            // DateTime, which keeps the sentence time unchanged.
            this.LocalZoneHours = ByteConverter.ToInt32(frame.Data, cursor);
            this.LocalZoneMinutes = ByteConverter.ToInt32(frame.Data, cursor);
        }

        // The constructor only passes its arguments to the base class; decoding happens later, in
        // the DecodeMessage override.
        private TimeDate(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }
    }
}
