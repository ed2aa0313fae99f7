using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeESGProviderInfo
    {
        private IeTvpLength1_3 m_IeiLength;

        public IeTvpLength1_3 IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private Byte m_ESGBroadcastType;

        public Byte ESGBroadcastType { get { return m_ESGBroadcastType; } internal set { m_ESGBroadcastType = value; } }

        private Byte m_ESGUnicastType;

        public Byte ESGUnicastType { get { return m_ESGUnicastType; } internal set { m_ESGUnicastType = value; } }

        private Byte m_ESGType;

        public Byte ESGType { get { return m_ESGType; } internal set { m_ESGType = value; } }

        private ReadOnlyCollection<ESG_URIElement> m_eSG_URI;

        public ReadOnlyCollection<ESG_URIElement> ESG_URI
        {
            get
            {
                if (m_eSG_URI == null)
                {
                    m_eSG_URI = new ReadOnlyCollection<ESG_URIElement>(new List<ESG_URIElement>());
                }
                return m_eSG_URI;
            }
            internal set { m_eSG_URI = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lIeiLength = new IeTvpLength1_3();
            lIeiLength.Decode(frame, cursor, context);
            m_IeiLength = lIeiLength;
            m_ESGBroadcastType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_ESGUnicastType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_ESGType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((m_IeiLength.Length - 3) * 8);
            try
            {
                List<ESG_URIElement> lSG_URI = new List<ESG_URIElement>(1024);
                for (int ldoIdx = 0; ldoIdx < 1024 && cursor.BitsLeft > 15; ldoIdx++)
                {
                    ESG_URIElement lTempSG_URI = new ESG_URIElement();
                    lTempSG_URI.Decode(frame, cursor, context);
                    lSG_URI.Add(lTempSG_URI);
                }
                m_eSG_URI = new ReadOnlyCollection<ESG_URIElement>(lSG_URI);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeESGProviderInfo()
        {
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ESG_URIElement
        {
            private Byte m_String1;

            public Byte String1 { get { return m_String1; } internal set { m_String1 = value; } }

            private Byte m_String2;

            public Byte String2 { get { return m_String2; } internal set { m_String2 = value; } }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                m_String1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                m_String2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public ESG_URIElement()
            {
            }
        }
    }
}
