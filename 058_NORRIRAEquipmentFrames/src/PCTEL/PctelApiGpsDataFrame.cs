using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.Common.LANSARO.Gps;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL
{
    /// <summary>
    /// GPS data frame for PCTEL API
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PctelApiGpsDataFrame : LansaroApiObjectFrame
    {
        /// <summary>
        /// Device id
        /// </summary>
        [NonSerialized]
        private int m_deviceId;

        /// <summary>
        /// Gets DeviceId parameter
        /// </summary>
        public int DeviceId
        {
            get { return this.m_deviceId; }
            internal set { this.m_deviceId = value; }
        }

        /// <summary>
        /// GPS report mode
        /// </summary>
        [NonSerialized]
        private GpsReportMode m_reportMode;

        /// <summary>
        /// Gets ReportMode parameter
        /// </summary>
        public GpsReportMode ReportMode
        {
            get { return this.m_reportMode; }
            internal set { this.m_reportMode = value; }
        }

        /// <summary>
        /// GPS Longitude
        /// </summary>
        [NonSerialized]
        private double m_longitude;

        /// <summary>
        /// Gets Longitude parameter
        /// </summary>
        public double Longitude
        {
            get { return this.m_longitude; }
            internal set { this.m_longitude = value; }
        }

        /// <summary>
        /// GPS Latitude
        /// </summary>
        [NonSerialized]
        private double m_latitude;

        /// <summary>
        /// Gets Latitude parameter
        /// </summary>
        public double Latitude
        {
            get { return this.m_latitude; }
            internal set { this.m_latitude = value; }
        }

        /// <summary>
        /// GPS Altitude
        /// </summary>
        [NonSerialized]
        private UInt16 m_altitude;

        /// <summary>
        /// Gets Altitude parameter
        /// </summary>
        public ushort Altitude
        {
            get { return this.m_altitude; }
            internal set { this.m_altitude = value; }
        }

        /// <summary>
        /// GPS Velocity
        /// </summary>
        [NonSerialized]
        private double m_velocity;

        /// <summary>
        /// Gets Velocity parameter
        /// </summary>
        public double Velocity
        {
            get { return this.m_velocity; }
            internal set { this.m_velocity = value; }
        }

        /// <summary>
        /// GPS Heading
        /// </summary>
        [NonSerialized]
        private double m_heading;

        /// <summary>
        /// Gets Heading parameter
        /// </summary>
        public double Heading
        {
            get { return this.m_heading; }
            internal set { this.m_heading = value; }
        }

        /// <summary>
        /// GPS status
        /// </summary>
        [NonSerialized]
        private StatusCodes m_gpsStatus;

        /// <summary>
        /// Gets GpsStatus parameter
        /// </summary>
        public StatusCodes GpsStatus
        {
            get { return this.m_gpsStatus; }
            internal set { this.m_gpsStatus = value; }
        }

        /// <summary>
        /// GPS mode
        /// </summary>
        [NonSerialized]
        private Mode m_gpsMode;

        /// <summary>
        /// Gets GpsMode parameter
        /// </summary>
        public Mode GpsMode
        {
            get { return this.m_gpsMode; }
            internal set { this.m_gpsMode = value; }
        }

        /// <summary>
        /// GPS number of satellites
        /// </summary>
        [NonSerialized]
        private byte m_numberOfSatellites;

        /// <summary>
        /// Gets NumberOfSatellites parameter
        /// </summary>
        public byte NumberOfSatellites
        {
            get { return this.m_numberOfSatellites; }
            internal set { this.m_numberOfSatellites = value; }
        }

        /// <summary>
        /// Timestamp
        /// </summary>
        [NonSerialized]
        private UtcTime m_timestamp;

        /// <summary>
        /// Gets Timestamp parameter
        /// </summary>
        public UtcTime Timestamp
        {
            get { return this.m_timestamp; }
            internal set { this.m_timestamp = value; }
        }

        public static UtcTime CreateUtcTime(UInt16 year, byte month, byte day, byte hour, byte min, byte sec)
        {
            return new UtcTime(new DateTime(year, month, day, hour, min, sec, DateTimeKind.Utc), TimeZoneInfo.Utc);
        }

        /// <summary>
        /// GPS Seconds
        /// </summary>
        [NonSerialized]
        private UInt32 m_gpsSeconds;

        /// <summary>
        /// Gets GpsSeconds parameter
        /// </summary>
        public UInt32 GpsSeconds
        {
            get { return this.m_gpsSeconds; }
            internal set { this.m_gpsSeconds = value; }
        }

        /// <summary>
        /// Scheduler entries list
        /// </summary>
        [NonSerialized]
        private ReadOnlyCollection<SchedulerEntry> m_schedulerEntries;

        /// <summary>
        /// Gets SchedulerEntries parameter
        /// </summary>
        public ReadOnlyCollection<SchedulerEntry> SchedulerEntries
        {
            get { return this.m_schedulerEntries; }
            internal set { this.m_schedulerEntries = value; }
        }

        #region Serialization/Desierialization

        /// <summary>
        /// Deserialize object from stream
        /// </summary>
        /// <param name="input">The <see cref="System.IO.Stream" /> to deserialize</param>
        /// <param name="serializedVersion">The <see cref="System.Version" /> of serialized object</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            try
            {
                base.Deserialize(input, serializedVersion);
                BinaryReader reader = new BinaryReader(input);

                if (serializedVersion >= SerializeVersion.Version_1_0)
                {
                    this.DeviceId = reader.ReadInt32();
                    this.ReportMode = (GpsReportMode)reader.ReadInt32();
                    this.Longitude = reader.ReadDouble();
                    this.Latitude = reader.ReadDouble();
                    this.Altitude = reader.ReadUInt16();
                    this.Velocity = reader.ReadDouble();
                    this.Heading = reader.ReadDouble();
                    this.GpsStatus = (StatusCodes)reader.ReadUInt32();
                    this.GpsMode = (Mode)reader.ReadByte();
                    this.NumberOfSatellites = reader.ReadByte();
                    this.Timestamp = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
                    this.GpsSeconds = reader.ReadUInt32();
                    this.SchedulerEntries = ObjectFrameSerializationHelper.DeserializeList<SchedulerEntry>(reader, (r) => SchedulerEntry.Deserialize(r)).AsReadOnly();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Serialize object to stream
        /// </summary>
        /// <param name="output">The <see cref="System.IO.Stream" /> to write</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            writer.Write(this.DeviceId);
            writer.Write((int)this.ReportMode);
            writer.Write(this.Longitude);
            writer.Write(this.Latitude);
            writer.Write(this.Altitude);
            writer.Write(this.Velocity);
            writer.Write(this.Heading);
            writer.Write((UInt32)this.GpsStatus);
            writer.Write((Byte)this.GpsMode);
            writer.Write(this.NumberOfSatellites);
            writer.Write(this.Timestamp.ConvertedTime.ToBinary());
            writer.Write(this.GpsSeconds);

            ObjectFrameSerializationHelper.Serialize(writer, this.SchedulerEntries, (writer0, item) =>
            {
                item.Serialize(writer0);
            });
        }

        /// <summary>
        /// Gets the size of serialized object
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + //super
                    4 + //m_deviceId
                    4 + //m_reportMode
                    8 + //m_longitude
                    8 + //m_latitude
                    2 + //m_altitude
                    8 + //m_velocity
                    8 + //m_heading
                    4 + //m_gpsStatus
                    1 + //m_gpsMode
                    1 + //m_numberOfSatellites
                    8 + //m_timestamp
                    4 + //m_gpsSeconds
                    ObjectFrameSerializationHelper.SerializeSize(this.SchedulerEntries, item => { return item.SerializeSize(); });
            }
        }

        #endregion

        /// <summary>
        /// Default version of all structures
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public PctelApiGpsDataFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.GpsData, m_defaultVersion)
        {
        }
    }
}
