/*
 * Base for received response frames. It rejects input shorter than two bytes, treats a leading CR
 * LF as a two-byte header, always maps the last two bytes to a tail field, and derives the payload
 * length from what remains.
 */
using System;

using NORRIRA.Core;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT
{
    [Serializable]
    public class ResponseFrame : Frame
    {
        internal static byte[] HeaderTail;
        static ResponseFrame()
        {
            byte[] tmp = new byte[2];
            tmp[0] = Convert.ToByte('\r');
            tmp[1] = Convert.ToByte('\n');
            HeaderTail = tmp;
        }

        private ByteArrayField m_header;
        private ByteArrayField m_tail;

        protected ResponseFrame(byte[] value, int size)
            : this(FrameId.Response, value, size)
        {
        }

        protected ResponseFrame(FrameId frameType, byte[] value, int size)
            : base(frameType, value, size)
        {
            // Both the array and the stated size must cover the two-byte tail field.
            if (value.Length < 2 || size < 2)
            {
                throw new ArgumentOutOfRangeException("can not create response frame");
            }

            if (value[0] == '\r' && value[1] == '\n')
            {
                m_header = new ByteArrayField(2, this);
            }

            m_tail = new ByteArrayField(2, this, FieldOffset.End);
        }

        protected int PayloadLength
        {
            // With a two-byte tail, a 10-byte frame starting with CR LF gives 10 - 2 - 2 = 6;
            // without the leading CR LF it gives 8.
            get { return this.Length - m_tail.Length - (m_header != null ? 2 : 0); }
        }
    }
}
