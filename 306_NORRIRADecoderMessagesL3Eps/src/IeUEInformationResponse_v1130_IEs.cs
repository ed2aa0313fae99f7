using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEInformationResponse_v1130_IEs
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            public TagnonCriticalExtension()
            {
            }
        }

        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeConnEstFailReport_r11 m_OptionalconnEstFailReport_r11;
        private TagnonCriticalExtension m_OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }

        public IeConnEstFailReport_r11 OptionalconnEstFailReport_r11
        {
            get
            {
                return m_OptionalconnEstFailReport_r11;
            }
            internal set
            {
                m_OptionalconnEstFailReport_r11 = value;
            }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return m_OptionalnonCriticalExtension;
            }
            internal set
            {
                m_OptionalnonCriticalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeConnEstFailReport_r11 ieConnEstFailReport_r = new IeConnEstFailReport_r11();
                ieConnEstFailReport_r.Decode(frame, cursor, context);
                OptionalconnEstFailReport_r11 = ieConnEstFailReport_r;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
                tagnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = tagnonCriticalExtension;
            }
        }

        public IeUEInformationResponse_v1130_IEs()
        {
        }
    }
}
