/*
 * Builds a fixed three-byte frame of '+' characters tagged as the escape code. The byte pattern is
 * made once in the static constructor and copied into each instance's body field.
 */
using System;

namespace NORRIRA.Equipment.AT
{
    [Serializable]
    public class EscapeCodeFrame : Frame
    {
        internal static byte[] Body;
        static EscapeCodeFrame()
        {
            byte[] tmp = new byte[3];
            tmp[0] = Convert.ToByte('+');
            tmp[1] = Convert.ToByte('+');
            tmp[2] = Convert.ToByte('+');
            Body = tmp;
        }

        private DataModel.ByteArrayField m_body;

        public EscapeCodeFrame()
            : base(FrameId.EscapeCode, 3)
        {
            m_body = new DataModel.ByteArrayField(3, this);

            m_body.SetBytes(Body, 0, 3);
        }
    }
}
