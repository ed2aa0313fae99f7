using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeSystemInformationBlockType15_r11
    {
        public byte ellipsis { get; internal set; }

        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeMBMS_SAI_List_r11 m_Optionalmbms_SAI_IntraFreq_r11;

        private IeMBMS_SAI_InterFreqList_r11 m_Optionalmbms_SAI_InterFreqList_r11;

        private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;

        private TagExtension m_OptionalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; } }

        public IeMBMS_SAI_List_r11 Optionalmbms_SAI_IntraFreq_r11 { get { return m_Optionalmbms_SAI_IntraFreq_r11; } internal set { m_Optionalmbms_SAI_IntraFreq_r11 = value; } }

        public IeMBMS_SAI_InterFreqList_r11 Optionalmbms_SAI_InterFreqList_r11 { get { return m_Optionalmbms_SAI_InterFreqList_r11; } internal set { m_Optionalmbms_SAI_InterFreqList_r11 = value; } }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension { get { return m_OptionallateNonCriticalExtension; } internal set { m_OptionallateNonCriticalExtension = value; } }

        public TagExtension OptionalExtension { get { return m_OptionalExtension; } internal set { m_OptionalExtension = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var ie_flags = new IeAsn1OptionalBitmap();
            ie_flags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ie_flags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new IeMBMS_SAI_List_r11();
                ie.Decode(frame, cursor, context);
                this.Optionalmbms_SAI_IntraFreq_r11 = ie;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ie = new IeMBMS_SAI_InterFreqList_r11();
                ie.Decode(frame, cursor, context);
                this.Optionalmbms_SAI_InterFreqList_r11 = ie;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ie = new TaglateNonCriticalExtension();
                ie.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = ie;
            }
            if (this.ellipsis == 1)
            {
                var ie = new TagExtension();
                ie.Decode(frame, cursor, context);
                this.OptionalExtension = ie;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get { return m_lateNonCriticalExtension; } internal set { m_lateNonCriticalExtension = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ie = new IeAsn1PerDynamicOctetString();
                ie.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = ie;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

            private TagVersionBlock16 m_OptionalVersionBlock16;

            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return m_BitmapLength; } internal set { m_BitmapLength = value; } }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return m_BitmapOfOptionalFlagsExtension; } internal set { m_BitmapOfOptionalFlagsExtension = value; } }

            public TagVersionBlock16 OptionalVersionBlock16 { get { return m_OptionalVersionBlock16; } internal set { m_OptionalVersionBlock16 = value; } }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return m_UnknownExtensionAddition; } internal set { m_UnknownExtensionAddition = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ie = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ie.Decode(frame, cursor, context);
                this.BitmapLength = ie;
                var ie_flags = new IeAsn1OptionalBitmap();
                ie_flags.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = ie_flags;
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    var _ie = new TagVersionBlock16();
                    _ie.Decode(frame, cursor, context);
                    this.OptionalVersionBlock16 = _ie;
                }
                var _ie1 = new IeAsn1PerUnknownExtensionAddition();
                _ie1.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                this.UnknownExtensionAddition = _ie1;
            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.Serializable]
            public class TagVersionBlock16
            {
                private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength0;
                private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

                private IeMBMS_SAI_InterFreqList_v1140 m_Optionalmbms_SAI_InterFreqList_v1140;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get { return m_ExtensionFieldLength0; } internal set { m_ExtensionFieldLength0 = value; } }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; } }

                public IeMBMS_SAI_InterFreqList_v1140 Optionalmbms_SAI_InterFreqList_v1140 { get { return m_Optionalmbms_SAI_InterFreqList_v1140; } internal set { m_Optionalmbms_SAI_InterFreqList_v1140 = value; } }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var ie = new IeAsn1PerSemiConstrainedWholeNumber();
                    ie.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = ie;
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        var ie_flags = new IeAsn1OptionalBitmap();
                        ie_flags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = ie_flags;
                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            var _ie = new IeMBMS_SAI_InterFreqList_v1140();
                            _ie.Decode(frame, cursor, context);
                            this.Optionalmbms_SAI_InterFreqList_v1140 = _ie;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
