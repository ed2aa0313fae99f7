/*
 * Holds one GPS position record and moves it to and from a binary stream in a fixed field order,
 * with one extra quality byte when the frame version is 2. The version given to the constructor
 * decides the layout used by Read, Write and Size, so it must match the version in the frame
 * header that precedes this body. Times are stored as millisecond offsets from a start date kept
 * in a static field, shared by every instance of this class.
 */
using System;
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuGpsBodyFrame: IFrame
    {
        private int m_version;

        private uint m_time;
        private uint m_gpsReadTime;
        private double m_latitude;
        private double m_longitude;
        private byte m_valid; // fix (0: no, 1: yes)
        private ushort m_speed;
        private ushort m_heading;
        private int m_altitude;
        private byte m_satelliteCount;
        private ushort m_pdop;
        private ushort m_hdop;

        // Version 2
        private byte m_qualityIndicator; // (0: invalid, 1: GPS, 2: DGPS)

        // Starttime
        static private DateTime startDate;

        /*
         * Constructors
         */
        public MtuGpsBodyFrame(int version)
        {
            m_version = version;

            // A frame created for writing starts out marked as having a fix; Read replaces this
            // with the byte from the stream.
            m_valid = 1;
        }

        /*
         * Methods
         */
        public void Read(BinaryReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // Fields are read in exactly the order Write emits them: two 4-byte times, two 8-byte
            // coordinates, then validity, speed, heading, altitude, satellite count, PDOP and
            // HDOP, 38 bytes in all.
            m_time = reader.ReadUInt32();
            m_gpsReadTime = reader.ReadUInt32();
            m_latitude = reader.ReadDouble();
            m_longitude = reader.ReadDouble();
            m_valid = reader.ReadByte();
            m_speed = reader.ReadUInt16();
            m_heading = reader.ReadUInt16();
            m_altitude = reader.ReadInt32();
            m_satelliteCount = reader.ReadByte();
            m_pdop = reader.ReadUInt16();
            m_hdop = reader.ReadUInt16();

            // Version 2
            if (m_version == 2)
            {
                // Only a version of exactly 2 adds this byte; for other versions the field keeps
                // its default of 0.
                m_qualityIndicator = reader.ReadByte();
            }
        }

        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.Write(m_time);
            writer.Write(m_gpsReadTime);
            writer.Write(m_latitude);
            writer.Write(m_longitude);
            writer.Write(m_valid);
            writer.Write(m_speed);
            writer.Write(m_heading);
            writer.Write(m_altitude);
            writer.Write(m_satelliteCount);
            writer.Write(m_pdop);
            writer.Write(m_hdop);

            // Version 2, now with quality indicator
            if (m_version == 2)
            {
                writer.Write(m_qualityIndicator);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(MtuGpsBodyFrame))
            {
                return false;
            }

            MtuGpsBodyFrame frame = (MtuGpsBodyFrame)obj;

            // Every data field, including the quality byte, must match; the version number itself
            // is not compared.
            if (m_speed != frame.m_speed ||
                m_time != frame.m_time ||
                m_altitude != frame.m_altitude ||
                m_gpsReadTime != frame.m_gpsReadTime ||
                m_heading != frame.m_heading ||
                m_hdop != frame.m_hdop ||
                m_latitude != frame.m_latitude ||
                m_longitude != frame.m_longitude ||
                m_pdop != frame.m_pdop ||
                m_qualityIndicator != frame.m_qualityIndicator ||
                m_satelliteCount != frame.m_satelliteCount ||
                m_valid != frame.m_valid)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Combines the fields with XOR; the 16-bit unsigned and byte fields widen to int
            // directly.
            return
              m_altitude ^
              m_gpsReadTime.GetHashCode() ^
              m_hdop ^
              m_heading ^
              m_latitude.GetHashCode() ^
              m_longitude.GetHashCode() ^
              m_pdop ^
              m_qualityIndicator ^
              m_satelliteCount.GetHashCode() ^
              m_speed ^
              m_time.GetHashCode() ^
              m_valid.GetHashCode();
        }

        /*
         * Properties
         */
        public double Latitude
        {
            get
            {
                return m_latitude;
            }

            set
            {
                m_latitude = value;
            }
        }

        public double Longitude
        {
            get
            {
                return m_longitude;
            }

            set
            {
                m_longitude = value;
            }
        }

        public int Size
        {
            get
            {
                // 38 is the byte count of the version 1 fields listed in Read:
                // 4+4+8+8+1+2+2+4+1+2+2.
                int size = 38;

                // Version 2
                if (m_version >= 2)
                {
                    size += 1;
                }

                return size;
            }
        }

        public static DateTime StartDate
        {
            get
            {
                // StartDate is static, so setting it shifts the Timestamp of every GPS frame at
                // once; it must be set before Timestamp is read or assigned.
                return startDate;
            }
            set
            {
                startDate = value;
            }
        }

        public DateTime Timestamp
        {
            get
            {
                // Example: with m_time 90000 the timestamp is the start date plus 90 seconds.
                return startDate.AddMilliseconds(m_time);
            }

            set
            {
                // The span is cut to whole milliseconds by truncation, so a span of 1500.9 ms is
                // stored as 1500.
                m_time = (uint)(value - startDate).TotalMilliseconds;
            }
        }

        public int Version
        {
            get
            {
                return m_version;
            }
        }
    }
}
