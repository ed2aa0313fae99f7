using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDcdDlBurstProfile
    {
        private ushort m_diuc;
        private ushort m_fecInd;
        private TagFecEnabled m_optFecEnabled;

        public ushort Diuc
        {
            get
            {
                return m_diuc;
            }
            internal set
            {
                m_diuc = value;
            }
        }

        public ushort FecInd
        {
            get
            {
                return m_fecInd;
            }
            internal set
            {
                m_fecInd = value;
            }
        }

        public TagFecEnabled OptionalFecEnabled
        {
            get
            {
                return m_optFecEnabled;
            }
            internal set
            {
                m_optFecEnabled = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FecInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (FecInd == 1)
            {
                TagFecEnabled tagFecEnabled = new TagFecEnabled();
                tagFecEnabled.Decode(frame, cursor, context);
                OptionalFecEnabled = tagFecEnabled;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFecEnabled
        {
            private ushort m_fec;

            public ushort Fec
            {
                get
                {
                    return m_fec;
                }
                internal set
                {
                    m_fec = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Fec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
