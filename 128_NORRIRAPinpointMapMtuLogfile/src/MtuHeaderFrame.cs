/*
 * Reads and writes the 5-byte header that begins every frame: a 16-bit length, a 16-bit type and
 * an 8-bit version, in that order. MtuFrame uses the type to pick a body class, and mobile log
 * bodies subtract this header's Size from FrameLength to find their data length.
 */
using System;
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuHeaderFrame: IFrame
    {
        private ushort m_length;
        private ushort m_type;
        private byte m_version;

        /*
         * Constructors
         */
        public MtuHeaderFrame(int frameType, int frameVersion, int frameLength)
        {
            // The int arguments are narrowed by casting; in an unchecked context a length of 70000
            // becomes 4464 and a version of 256 becomes 0.
            m_length = (ushort)frameLength;
            m_type = (ushort)frameType;
            m_version = (byte)frameVersion;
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

            // The field order here and in Write must stay the same, since the two methods mirror
            // each other byte for byte.
            m_length = reader.ReadUInt16();
            m_type = reader.ReadUInt16();
            m_version = reader.ReadByte();
        }

        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.Write(m_length);
            writer.Write(m_type);
            writer.Write(m_version);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(MtuHeaderFrame))
            {
                return false;
            }

            MtuHeaderFrame frame = (MtuHeaderFrame)obj;
            if (m_length != frame.m_length ||
                m_type != frame.m_type ||
                m_version != frame.m_version)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return
              m_length ^
              m_type ^
              m_version;
        }

        /*
         * Properties
         */
        public int FrameLength
        {
            get
            {
                return m_length;
            }
        }

        public int FrameType
        {
            get
            {
                return m_type;
            }
        }

        public int FrameVersion
        {
            get
            {
                return m_version;
            }
        }

        public static int Size
        {
            get
            {
                // 2 bytes of length, 2 bytes of type and 1 byte of version.
                return 5;
            }
        }
    }
}
