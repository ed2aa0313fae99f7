using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAQMFileItem
    {
        public byte AqmFileNameLen
        {
            get
            {
                return m_AqmFileNameLen;
            }
            internal set
            {
                m_AqmFileNameLen = value;
            }
        }

        public IeAsciiString_8bit OptionalAqmFileName
        {
            get
            {
                return m_OptionalAqmFileName;
            }
            internal set
            {
                m_OptionalAqmFileName = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AqmFileNameLen = frame.Data.ToByteBigEndian(cursor);

            if (AqmFileNameLen > 0)
            {
                var cx_OptionalAqmFileName = new IeAsciiString_8bit();
                cx_OptionalAqmFileName.Decode( frame,  cursor,  context, AqmFileNameLen);
                OptionalAqmFileName = cx_OptionalAqmFileName;
            }
        }

        private byte m_AqmFileNameLen;
        private IeAsciiString_8bit m_OptionalAqmFileName;
    }
}
