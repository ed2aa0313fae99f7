/*
 * Reads and writes one log frame as a fixed header followed by a body whose concrete class is
 * picked from the header's frame type. Read first fills an MtuHeaderFrame from the stream. It then
 * builds the matching body, handing it either the header's version or the whole header so it knows
 * its layout, and lets that body read the rest of the frame. Write emits the header and then the
 * body in the same order, and equality and hashing combine both parts.
 */
using System;
using System.IO;

namespace NORRIRA.PinpointMap.MtuLogfile
{
    public class MtuFrame
    {
        private MtuHeaderFrame m_headerFrame;
        private IFrame m_bodyFrame;

        /*
         * Constructors
         */
        public MtuFrame()
        {
        }

        /// <summary>
        /// Stores the given parts as they are, for frames built in code and then written with
        /// Write.
        /// </summary>
        public MtuFrame (MtuHeaderFrame headerFrame, IFrame bodyFrame)
        {
            m_headerFrame = headerFrame;
            m_bodyFrame = bodyFrame;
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

            // The zero arguments are placeholders; the Read call below overwrites all three header
            // fields from the stream.
            m_headerFrame = new MtuHeaderFrame(0, 0, 0);
            m_headerFrame.Read(reader);

            // Create correct body type
            MtuFrameType type = (MtuFrameType)m_headerFrame.FrameType;
            // The header must already be read at this point, since the body class, its version
            // and, for mobile log bodies, the byte count of their variable data all come from it.
            switch(type)
            {
                case MtuFrameType.Logfile:
                    m_bodyFrame = new MtuLogfileInformationBodyFrame(m_headerFrame.FrameVersion);
                    break;

                case MtuFrameType.GpsLog:
                    m_bodyFrame = new MtuGpsBodyFrame(m_headerFrame.FrameVersion);
                    break;

                // Fall through case, all mobile frames are identical at the moment
                case MtuFrameType.MobileLog:
                case MtuFrameType.Filemark:
                case MtuFrameType.PsqmLog:
                case MtuFrameType.AqmListenLog:
                case MtuFrameType.AqmTalkLog:
                case MtuFrameType.GprsPredictionLog:
                case MtuFrameType.CiIdleModeLog:
                case MtuFrameType.ImprovedIdleModeLog:
                case MtuFrameType.DownlinkSignalCounterLog:
                case MtuFrameType.MoFtpDataLog:
                case MtuFrameType.CiDedicatedModeLog:
                case MtuFrameType.MoHttpDataLog:
                case MtuFrameType.TestNodeStartLog:
                case MtuFrameType.SmsSend:
                case MtuFrameType.SmsReceive:
                case MtuFrameType.DataLog:
                case MtuFrameType.PesqAqm:
                case MtuFrameType.FrequentAqm:
                    // These types share one body layout, and the body takes the full header
                    // because it derives its data length from FrameLength.
                    m_bodyFrame = new MtuMobileLogBodyFrame(m_headerFrame);
                    break;

                case MtuFrameType.MobileDefinition:
                    m_bodyFrame = new MtuMobileDefinitionBodyFrame();
                    break;

                // A type value outside these cases stops reading with an IOException, leaving the
                // stream positioned just after the 5 header bytes.
                default:
                    throw new IOException("AR_IO_UnknownFrame");
            }

            // Read frame body
            m_bodyFrame.Read(reader);
        }

        public void Write(BinaryWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // When either part is missing nothing is written, so such a frame leaves no bytes at
            // all in the output.
            if (m_headerFrame != null)
            {
                if (m_bodyFrame != null)
                {
                    m_headerFrame.Write(writer);
                    m_bodyFrame.Write(writer);
                }
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(MtuFrame))
            {
                return false;
            }

            MtuFrame frame = (MtuFrame)obj;

            // Equality delegates to each part's own Equals, so two frames match only when the
            // header fields and the body contents all match.
            if (!m_bodyFrame.Equals(frame.m_bodyFrame) ||
                !m_headerFrame.Equals(frame.m_headerFrame))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return
              m_bodyFrame.GetHashCode() ^
              m_headerFrame.GetHashCode();
        }

        /*
         * Properties
         */
        public IFrame BodyFrame
        {
            get
            {
                return m_bodyFrame;
            }
        }

        public MtuHeaderFrame HeaderFrame
        {
            get
            {
                return m_headerFrame;
            }
        }
    }
}
