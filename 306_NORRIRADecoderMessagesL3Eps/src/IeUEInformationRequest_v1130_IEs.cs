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
    public class IeUEInformationRequest_v1130_IEs
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;

        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_connEstFailReportReq_r11;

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

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalconnEstFailReportReq_r11
        {
            get
            {
                return m_connEstFailReportReq_r11;
            }
            internal set
            {
                m_connEstFailReportReq_r11 = value;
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
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ieDummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                ieDummyIE.Decode(frame, cursor, context);
                OptionalconnEstFailReportReq_r11 = ieDummyIE;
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
