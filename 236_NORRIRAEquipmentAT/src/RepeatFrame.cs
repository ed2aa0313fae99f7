/*
 * Defines a two-byte frame with the Repeat id whose body is filled with the upper-case "A/" bytes
 * on construction; a lower-case variant is also kept as a static array.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT
{
    [Serializable()]
    public class RepeatFrame : Frame
    {
        internal static byte[] BodyU = new byte[] { Convert.ToByte('A'), Convert.ToByte('/') };
        internal static byte[] BodyL = new byte[] { Convert.ToByte('a'), Convert.ToByte('/') };

        public RepeatFrame()
            : base(FrameId.Repeat, 2)
        {
            this.m_body = new ByteArrayField(2, this);
            this.m_body.SetBytes(BodyU, 0, 2);
        }

        private ByteArrayField m_body;
    }
}
