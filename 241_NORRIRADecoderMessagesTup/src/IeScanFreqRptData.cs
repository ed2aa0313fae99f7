using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanFreqRptData
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCI
        {
            private byte m_cellId;

            public byte CellId
            {
                get
                {
                    return m_cellId;
                }
                internal set
                {
                    m_cellId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CellId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public TagCI()
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCH
        {
            private IeTupChannelNumber m_channel;

            public IeTupChannelNumber Channel
            {
                get
                {
                    return m_channel;
                }
                internal set
                {
                    m_channel = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTupChannelNumber channel = new IeTupChannelNumber();
                channel.Decode(frame, cursor, context);
                Channel = channel;
            }
        }

        private IeTupSignalStrengthValue8Bit m_level;

        private TagCI m_optionalCI;

        private TagCH m_optionalCH;

        public IeTupSignalStrengthValue8Bit Level
        {
            get
            {
                return m_level;
            }
            internal set
            {
                m_level = value;
            }
        }

        public TagCI OptionalCI
        {
            get
            {
                return m_optionalCI;
            }
            internal set
            {
                m_optionalCI = value;
            }
        }

        public TagCH OptionalCH
        {
            get
            {
                return m_optionalCH;
            }
            internal set
            {
                m_optionalCH = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte chNoIncluded, byte cellIdIncluded)
        {
            IeTupSignalStrengthValue8Bit level = new IeTupSignalStrengthValue8Bit();
            level.Decode(frame, cursor, context);
            Level = level;
            if (cellIdIncluded == 1)
            {
                TagCI cellId = new TagCI();
                cellId.Decode(frame, cursor, context);
                OptionalCI = cellId;
            }
            if (chNoIncluded == 1)
            {
                TagCH channel = new TagCH();
                channel.Decode(frame, cursor, context);
                OptionalCH = channel;
            }
        }

        public IeScanFreqRptData()
        {
        }
    }
}
