/*
 * Nokia trace frames are parsed from a raw data buffer. NokiaProtocolFactory first reads a
 * NokiaHeader. Only when the header's frame length fits in the buffer does it build a
 * NokiaProtocolFrame from the header's frame and payload lengths. The frame's private setters
 * throw ArgumentException for out-of-range entity, group, trace or format bytes.
 * NokiaProtocolFrame.Create catches that exception from construction, traces it and returns null,
 * so callers see a rejected frame as null.
 */
using System;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Nokia
{
    [Serializable]
    public partial class NokiaProtocolFrame : DataFrame
    {
        #region Constants

        /// <summary>
        /// A format byte of 1 marks a frame that carries a timestamp.
        /// </summary>
        private const int TimestampPresent = 0x01;

        #endregion

        #region Instance Variables

        ByteField m_entity;
        ByteField m_group;
        ByteField m_trace;
        ByteField m_format;
        IntField m_timestamp;
        ShortField m_dataLength;
        ByteArrayField m_payload;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Returns null for a null buffer or when construction throws ArgumentException. Other
        /// exception types are not caught here.
        /// </summary>
        public static NokiaProtocolFrame Create(NORRIRA.Core.Data buffer, int frameLength, int payloadLength)
        {
            NokiaProtocolFrame nokiaFrame = null;

            if (buffer != null)
            {
                try
                {
                    nokiaFrame = new NokiaProtocolFrame(buffer, frameLength, payloadLength);
                }
                catch (ArgumentException argumentException)
                {
                    Tracer.Write(TraceCategory.Diagnostic, TraceEventType.Error, "Received an Nokia message that was discarded due to field constraint values.", argumentException.ToString());
                }
            }

            return nokiaFrame;
        }

        #endregion

        #region Properties

        public ByteField Entity
        {
            get
            {
                return m_entity;
            }

            private set
            {
                // Entity must be 0x00 to 0x07 inclusive, so 0x08 is rejected.
                if (!InRange(value.Value, 0x00, 0x07))
                    throw new ArgumentException("Invalid enumeration value.");

                m_entity = value;
            }
        }

        public ByteField Group
        {
            get
            {
                return m_group;
            }

            private set
            {
                // Group accepts 0x00 to 0x16 inclusive.
                if (!InRange(value.Value, 0x00, 0x16))
                    throw new ArgumentException("Invalid enumeration value.");

                m_group = value;
            }
        }

        public ByteField Trace
        {
            get
            {
                return m_trace;
            }

            private set
            {
                // Trace accepts 0x00 to 0x12 inclusive.
                if (!InRange(value.Value, 0x00, 0x12))
                    throw new ArgumentException("Invalid enumeration value.");

                m_trace = value;
            }
        }

        public ByteField Format
        {
            get
            {
                return m_format;
            }

            private set
            {
                // Format may only be 0 or 1, so HasTimestamp covers both accepted values.
                if (!InRange(value.Value, (byte)0x00, (byte)0x01))
                    throw new ArgumentException("Invalid enumeration value.");

                m_format = value;
            }
        }

        public IntField Timestamp
        {
            get { return m_timestamp; }
            private set { m_timestamp = value; }
        }

        public ShortField DataLength
        {
            get { return m_dataLength; }
            private set { m_dataLength = value; }
        }

        public ByteArrayField Payload
        {
            get { return m_payload; }
            private set { m_payload = value; }
        }

        #endregion

        #region Utility Methods

        private bool HasTimestamp
        {
            get
            {
                // True only for format 1. Format 0 means no timestamp.
                return Format.Value == TimestampPresent;
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Both bounds are inclusive. InRange(7, 0, 7) is true and InRange(8, 0, 7) is false.
        /// </summary>
        private static bool InRange(byte value, byte min, byte max)
        {
            if (value >= min)
                return value <= max;

            return false;
        }

        #endregion
    }



    public sealed class NokiaProtocolFactory
    {
        #region Constructors

        /// <summary>
        /// The private constructor prevents instances, since only the static Create is used.
        /// </summary>
        private NokiaProtocolFactory()
        {
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Returns null when no header can be read or the frame is longer than the buffer. For
        /// example, a header giving 40 bytes against a 32-byte buffer yields null rather than a
        /// partial frame.
        /// </summary>
        public static NokiaProtocolFrame Create(NORRIRA.Core.Data buffer)
        {
            NokiaProtocolFrame nokiaDataFrame = null;

            NokiaHeader nokiaHeader = NokiaHeader.Create(buffer);
            if (nokiaHeader != null)
            {
                if (nokiaHeader.FrameLength <= buffer.Count)
                    nokiaDataFrame = NokiaProtocolFrame.Create(buffer, nokiaHeader.FrameLength, nokiaHeader.PayloadLength);
            }

            return nokiaDataFrame;
        }

        #endregion
    }
}
