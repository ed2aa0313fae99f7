using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQualcommSearcherAndFinger_PilotRecordInfo
    {
        private TagTD_INFO m_optionalTD_INFO = null;
        public TagTD_INFO OptionalTD_INFO
        {
            get
            {
                return m_optionalTD_INFO;
            }
            internal set
            {
                m_optionalTD_INFO = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PilotRecType)
        {
            cursor.PushBitLimit(16);
            try
            {
                if (PilotRecType == 0)
                {
                    var tagTD_INFO = new TagTD_INFO();
                    tagTD_INFO.Decode(frame, cursor, context);
                    this.OptionalTD_INFO = tagTD_INFO;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagTD_INFO
        {
            private byte m_tdPowerLevel;

            private byte m_tdMode;
            public byte TdPowerLevel
            {
                get
                {
                    return m_tdPowerLevel;
                }
                internal set
                {
                    m_tdPowerLevel = value;
                }
            }

            public byte TdMode
            {
                get
                {
                    return m_tdMode;
                }
                internal set
                {
                    m_tdMode = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TdPowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TdMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
