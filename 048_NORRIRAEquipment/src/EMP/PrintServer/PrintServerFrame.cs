/*
 * Wraps a received byte buffer as a data frame with one payload field that holds the bytes and can
 * render them as ASCII text.
 */
using System;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.EMP.PrintServer
{
    [Serializable]
    public class PrintServerFrame : DataFrame
    {
        internal const byte StartOfFrame = 0x0A;

        private ByteArrayField m_payload = null;

        /// <summary>
        /// The count sizes both the frame and the payload field, while the whole buffer is assigned
        /// as the value.
        /// </summary>
        public PrintServerFrame(byte[] buffer, int count)
            : base(count)
        {
            m_payload = new ByteArrayField(count, this);
            m_payload.Value = buffer;
        }

        public override string ToString()
        {
            ASCIIEncoding encoder = new ASCIIEncoding();
            // ASCIIEncoding replaces any byte above 0x7F with a question mark.
            return encoder.GetString(m_payload.Value);
        }
    }
}
