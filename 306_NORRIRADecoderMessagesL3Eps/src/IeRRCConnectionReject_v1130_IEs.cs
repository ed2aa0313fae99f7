using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReject_v1130_IEs
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdeprioritisationReq_r11
        {
            private byte m_deprioritisationType_r11;

            private byte m_deprioritisationTimer_r11;

            public byte deprioritisationType_r11
            {
                get
                {
                    return m_deprioritisationType_r11;
                }
                internal set
                {
                    m_deprioritisationType_r11 = value;
                }
            }

            public byte deprioritisationTimer_r11
            {
                get
                {
                    return m_deprioritisationTimer_r11;
                }
                internal set
                {
                    m_deprioritisationTimer_r11 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                deprioritisationType_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                deprioritisationTimer_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private TagdeprioritisationReq_r11 m_deprioritisationReq_r11;
        private TagnonCriticalExtension m_nonCriticalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_bitmapOfOptionalFlags;
            }
            internal set
            {
                m_bitmapOfOptionalFlags = value;
            }
        }

        public TagdeprioritisationReq_r11 OptionaldeprioritisationReq_r11
        {
            get
            {
                return m_deprioritisationReq_r11;
            }
            internal set
            {
                m_deprioritisationReq_r11 = value;
            }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return m_nonCriticalExtension;
            }
            internal set
            {
                m_nonCriticalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagdeprioritisationReq_r11 tagdeprioritisationReq_r = new TagdeprioritisationReq_r11();
                tagdeprioritisationReq_r.Decode(frame, cursor, context);
                OptionaldeprioritisationReq_r11 = tagdeprioritisationReq_r;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
                tagnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = tagnonCriticalExtension;
            }
        }
    }
}
