using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Common.Dorleren;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// The decoding half of the PVT data packet: the record that follows the 12-byte packet header, little-endian.
    /// </summary>
    public partial class PvtData
    {
        /// <summary>
        /// The day that the record's week number counts from.
        /// </summary>
        private static readonly DateTime WeekZero = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data-frame.</param>
        private PvtData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message: altitude, the three position error estimates, the fix, the time of week, the
        /// position in radians, the east, north and up speeds, the height above mean sea level, the leap seconds
        /// and the days to the start of the week.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.DecodeMessage(frame, cursor);
            this.Altitude = new Altitude(DataBitConverter.ToSingleLittleEndian(frame.Data, cursor), Unit.Meter);
            this.EstimatedPositionError = new Distance(DataBitConverter.ToSingleLittleEndian(frame.Data, cursor), Unit.Meter);
            this.EstimatedPositionErrorHorizontal = new Distance(DataBitConverter.ToSingleLittleEndian(frame.Data, cursor), Unit.Meter);
            this.EstimatedPositionErrorVertical = new Distance(DataBitConverter.ToSingleLittleEndian(frame.Data, cursor), Unit.Meter);
            this.Fix = (Fix)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            double timeOfWeek = DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor);
            this.Latitude = new Latitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor), Unit.Radian);
            this.Longitude = new Longitude(DataBitConverter.ToDoubleLittleEndian(frame.Data, cursor), Unit.Radian);
            this.LonSpeed = DataBitConverter.ToSingleLittleEndian(frame.Data, cursor);
            this.LatSpeed = DataBitConverter.ToSingleLittleEndian(frame.Data, cursor);
            DataBitConverter.ToSingleLittleEndian(frame.Data, cursor);
            DataBitConverter.ToSingleLittleEndian(frame.Data, cursor);
            short leapSeconds = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            int weekDays = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor, 32);
            this.Velocity = new Speed(Math.Sqrt(this.m_lonSpeed * this.m_lonSpeed + this.m_latSpeed * this.m_latSpeed), Unit.MetersPerSecond);
            this.GpsTime = new UtcTime(WeekZero.AddDays(weekDays).AddSeconds(timeOfWeek - leapSeconds));
        }
    }
}
