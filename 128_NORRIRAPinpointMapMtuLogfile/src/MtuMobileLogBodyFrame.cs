/*
 * Holds a mobile log body: a versioned sub-header followed by a block of raw bytes. The length of
 * that block is not stored in the body itself but derived from the outer frame header. The
 * constructor taking that header must be used before Read, because it creates the sub-header and
 * fixes the data size.
 */
using System;
using System.IO;
using System.Linq;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuMobileLogBodyFrame: IFrame
    {
        private MtuMobileLogBodyFrameHeader m_mtuMobileLogFrameHeader;
        private int m_dataSize;
        private byte[] m_data;

        /*
         * Constructors
         */
        public MtuMobileLogBodyFrame()
        {
            // Starts with an empty array rather than null; with this constructor the sub-header
            // stays unset.
            m_data = new byte[0];
        }

        public MtuMobileLogBodyFrame(MtuHeaderFrame mtuFrameHeader)
        {
            m_data = new byte[0];

            if (mtuFrameHeader == null)
            {
                throw new ArgumentNullException("AR_IO_NUllParameter");
            }
            else
            {
                m_mtuMobileLogFrameHeader = new MtuMobileLogBodyFrameHeader(mtuFrameHeader.FrameVersion);
                // The data length is what remains of the frame after the 5-byte frame header and
                // the sub-header; for a FrameLength of 40 and version 2 that is 40 - 5 - 20 = 15
                // bytes.
                m_dataSize = mtuFrameHeader.FrameLength - MtuHeaderFrame.Size - m_mtuMobileLogFrameHeader.Size;
            }
        }

        /*
         * Method
         */
        public void Read(BinaryReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            m_mtuMobileLogFrameHeader.Read(reader);

            // Get variable length data
            m_data = reader.ReadBytes(m_dataSize);
        }

        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            m_mtuMobileLogFrameHeader.Write(writer);
            writer.Write(m_data);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(MtuMobileLogBodyFrame))
            {
                return false;
            }

            MtuMobileLogBodyFrame frame = (MtuMobileLogBodyFrame)obj;
            // Data is compared byte by byte, whereas GetHashCode uses only the sub-header and the
            // size, which equal frames also share.
            if (!m_mtuMobileLogFrameHeader.Equals(frame.m_mtuMobileLogFrameHeader) ||
                !m_data.SequenceEqual(frame.m_data) ||
                m_dataSize != frame.m_dataSize)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return
              m_mtuMobileLogFrameHeader.GetHashCode() ^
              m_dataSize;
        }

        /*
         * Properties
         */
        public MtuMobileLogBodyFrameHeader Header
        {
            get
            {
                return m_mtuMobileLogFrameHeader;
            }
        }

        // Written: the mobile's logged message, which 013's MTU route plays; it stood nowhere.
        public byte[] Data
        {
            get
            {
                return m_data;
            }
        }
    }
}
