using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWapMmsEventReportUrl
    {
        private IeTupLength1_3 m_length;

        private IeAsciiString_8bit m_url;

        public IeTupLength1_3 length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public IeAsciiString_8bit url
        {
            get
            {
                return m_url;
            }
            internal set
            {
                m_url = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTupLength1_3 lengthIe = new IeTupLength1_3();
            lengthIe.Decode(frame, cursor, context);
            length = lengthIe;
            cursor.PushBitLimit((int)length.Length * 8);
            try
            {
                IeAsciiString_8bit urlIe = new IeAsciiString_8bit();
                urlIe.Decode(frame, cursor, context, (UInt16)length.Length);
                url = urlIe;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeWapMmsEventReportUrl()
        {
        }
    }
}
