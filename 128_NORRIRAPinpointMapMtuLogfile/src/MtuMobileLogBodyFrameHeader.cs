/*
 * Holds the fixed fields that precede the data of every mobile log frame and moves them to and
 * from a binary stream. The version passed in decides which fields exist: version 1 has mobile id,
 * time, position and speed, version 2 adds one 16-bit field, and exactly version 3 adds three
 * more. Read, Write and Size apply the same version tests, so Size equals the number of bytes Read
 * consumes. Times are millisecond offsets from a start date held in a static field shared by all
 * instances.
 */
using System;
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuMobileLogBodyFrameHeader: IFrame
    {
        private int m_version;

        private ushort m_mobileId;
        private uint m_time;
        private float m_latitude;
        private float m_longitude;
        private float m_speed;

        // New since version 2
        private ushort m_reportedLog;

        // New since version 3
        private byte m_direction;
        private ushort m_operationSymbol;
        private uint m_telraRexpecific;

        // Starttime
        static private DateTime startDate;

        /*
         * Constructors
         */
        public MtuMobileLogBodyFrameHeader(int version)
        {
            // The version must come from the outer frame header; MtuMobileLogBodyFrame passes
            // FrameVersion here.
            m_version = version;
        }

        /*
         * Methods
         */
        public void Read(BinaryReader reader)
        {
            if (reader == null)
            {
                throw new System.ArgumentNullException("reader");
            }

            // The version 1 fields take 18 bytes: 2 for the id, 4 for the time and three 4-byte
            // floats.
            m_mobileId = reader.ReadUInt16();
            m_time = reader.ReadUInt32();
            m_latitude = reader.ReadSingle();
            m_longitude = reader.ReadSingle();
            m_speed = reader.ReadSingle();

            // Version 2
            if (m_version >= 2)
            {
                // Any version from 2 upward includes this field.
                m_reportedLog = reader.ReadUInt16();
            }

            // Version 3
            if (m_version == 3)
            {
                // These three fields, 7 bytes in all, are read only when the version is exactly 3;
                // a version 4 header is read with the version 2 layout.
                m_direction = reader.ReadByte();
                m_operationSymbol = reader.ReadUInt16();
                m_telraRexpecific = reader.ReadUInt32();
            }
        }

        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new System.ArgumentNullException("writer");
            }

            // Write mirrors Read field for field, so a header that is read and then written back
            // reproduces the same bytes.
            writer.Write(m_mobileId);
            writer.Write(m_time);
            writer.Write(m_latitude);
            writer.Write(m_longitude);
            writer.Write(m_speed);

            // Version 2, now with reported log
            if (m_version >= 2)
            {
                writer.Write(m_reportedLog);
            }

            // Version 3, now with more fields
            if (m_version == 3)
            {
                writer.Write(m_direction);
                writer.Write(m_operationSymbol);
                writer.Write(m_telraRexpecific);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(MtuMobileLogBodyFrameHeader))
            {
                return false;
            }

            MtuMobileLogBodyFrameHeader frame = (MtuMobileLogBodyFrameHeader)obj;
            // The version takes part in the comparison, and fields a version does not carry keep
            // their default 0 in both objects, so they compare equal.
            if (m_direction != frame.m_direction ||
                m_speed != frame.m_speed ||
                !m_longitude.Equals(frame.m_longitude) ||
                m_version != frame.m_version ||
                m_time != frame.m_time ||
                m_operationSymbol != frame.m_operationSymbol ||
                m_reportedLog != frame.m_reportedLog ||
                !m_latitude.Equals(frame.m_latitude) ||
                m_mobileId != frame.m_mobileId ||
                m_telraRexpecific != frame.m_telraRexpecific)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return
              m_direction.GetHashCode() ^
              m_latitude.GetHashCode() ^
              m_longitude.GetHashCode() ^
              m_mobileId ^
              m_telraRexpecific.GetHashCode() ^
              m_operationSymbol ^
              m_reportedLog ^
              m_speed.GetHashCode() ^
              m_time.GetHashCode() ^
              m_version;
        }

        /*
         * Properties
         */
        public float Latitude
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

        public float Longitude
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
                // Example: version 1 gives 18, version 2 gives 20 and version 3 gives 27; any
                // version above 3 gives 20.
                int size = 18;

                if (m_version >= 2)
                {
                    size += 2;
                }

                if (m_version == 3)
                {
                    size += 7;
                }

                return size;
            }
        }

        public static DateTime StartDate
        {
            get
            {
                // Static, so one assignment sets the time base for every mobile log header; it is
                // separate from the GPS frame's start date.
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
                // Example: with m_time 2500 the timestamp is the start date plus 2.5 seconds.
                // Unlike the GPS frame, this property has no setter.
                return startDate.AddMilliseconds(m_time);
            }
        }
    }
}
