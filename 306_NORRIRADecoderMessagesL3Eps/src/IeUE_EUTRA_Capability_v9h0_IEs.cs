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
    public class IeUE_EUTRA_Capability_v9h0_IEs
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return m_lateNonCriticalExtension;
                }
                internal set
                {
                    m_lateNonCriticalExtension = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
                ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension = ieAsn1PerDynamicOctetString;
            }
        }

        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private IeIRAT_ParametersUTRA_v9h0 m_interRAT_ParametersUTRA_v9h0;
        private TaglateNonCriticalExtension m_lateNonCriticalExtension;
        private IeUE_EUTRA_Capability_v10c0_IEs m_nonCriticalExtension;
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

        public IeIRAT_ParametersUTRA_v9h0 OptionalinterRAT_ParametersUTRA_v9h0
        {
            get
            {
                return m_interRAT_ParametersUTRA_v9h0;
            }
            internal set
            {
                m_interRAT_ParametersUTRA_v9h0 = value;
            }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return m_lateNonCriticalExtension;
            }
            internal set
            {
                m_lateNonCriticalExtension = value;
            }
        }

        public IeUE_EUTRA_Capability_v10c0_IEs OptionalnonCriticalExtension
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
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIRAT_ParametersUTRA_v9h0 ieIRAT_ParametersUTRA_v9h = new IeIRAT_ParametersUTRA_v9h0();
                ieIRAT_ParametersUTRA_v9h.Decode(frame, cursor, context);
                OptionalinterRAT_ParametersUTRA_v9h0 = ieIRAT_ParametersUTRA_v9h;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TaglateNonCriticalExtension taglateNonCriticalExtension = new TaglateNonCriticalExtension();
                taglateNonCriticalExtension.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = taglateNonCriticalExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_EUTRA_Capability_v10c0_IEs ieUE_EUTRA_Capability_v10c0_IEs = new IeUE_EUTRA_Capability_v10c0_IEs();
                ieUE_EUTRA_Capability_v10c0_IEs.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = ieUE_EUTRA_Capability_v10c0_IEs;
            }
        }
    }
}
