/*
 * Wraps a received response frame and exposes the payload left after the header and tail fields as
 * ASCII text, which ToString also returns.
 */
using System;
using System.Text;

using NORRIRA.Core;

namespace NORRIRA.Equipment.AT
{
    [Serializable]
    public class GenericResponseFrame : ResponseFrame
    {
        private DataModel.ByteArrayField m_body;

        public GenericResponseFrame(byte[] value, int size)
            : base(value, size)
        {
            // A frame holding only header and tail gets no body field, and Body then returns an
            // empty string.
            if (PayloadLength > 0)
            {
                m_body = new DataModel.ByteArrayField(PayloadLength, this);
            }
        }

        public string Body
        {
            get
            {
                string tmp = string.Empty;

                if (m_body != null)
                {
                    System.Text.ASCIIEncoding encoding = new ASCIIEncoding();
                    tmp = encoding.GetString(m_body.Value);
                }

                return tmp;
            }
        }

        public override string ToString()
        {
            return Body;
        }
    }
}
