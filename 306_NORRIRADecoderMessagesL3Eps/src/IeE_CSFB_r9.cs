namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_CSFB_r9
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private TagmessageContCDMA2000_1XRTT_r9 optionalmessageContCDMA2000_1XRTT_r9;
        private TagmobilityCDMA2000_HRPD_r9 optionalmobilityCDMA2000_HRPD_r9;
        private TagmessageContCDMA2000_HRPD_r9 optionalmessageContCDMA2000_HRPD_r9;
        private IeCarrierFreqCDMA2000 optionalredirectCarrierCDMA2000_HRPD_r9;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
                return;
            }
        }

        public TagmessageContCDMA2000_1XRTT_r9 OptionalmessageContCDMA2000_1XRTT_r9
        {
            get
            {
                return this.optionalmessageContCDMA2000_1XRTT_r9;
            }
            internal set
            {
                this.optionalmessageContCDMA2000_1XRTT_r9 = value;
                return;
            }
        }

        public TagmobilityCDMA2000_HRPD_r9 OptionalmobilityCDMA2000_HRPD_r9
        {
            get
            {
                return this.optionalmobilityCDMA2000_HRPD_r9;
            }
            internal set
            {
                this.optionalmobilityCDMA2000_HRPD_r9 = value;
                return;
            }
        }

        public TagmessageContCDMA2000_HRPD_r9 OptionalmessageContCDMA2000_HRPD_r9
        {
            get
            {
                return this.optionalmessageContCDMA2000_HRPD_r9;
            }
            internal set
            {
                this.optionalmessageContCDMA2000_HRPD_r9 = value;
                return;
            }
        }

        public IeCarrierFreqCDMA2000 OptionalredirectCarrierCDMA2000_HRPD_r9
        {
            get
            {
                return this.optionalredirectCarrierCDMA2000_HRPD_r9;
            }
            internal set
            {
                this.optionalredirectCarrierCDMA2000_HRPD_r9 = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagmessageContCDMA2000_1XRTT_r9 messageCont1XRTT = new TagmessageContCDMA2000_1XRTT_r9();
                messageCont1XRTT.Decode(frame, cursor, context);
                this.OptionalmessageContCDMA2000_1XRTT_r9 = messageCont1XRTT;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagmobilityCDMA2000_HRPD_r9 mobilityHRPD = new TagmobilityCDMA2000_HRPD_r9();
                mobilityHRPD.Decode(frame, cursor, context);
                this.OptionalmobilityCDMA2000_HRPD_r9 = mobilityHRPD;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TagmessageContCDMA2000_HRPD_r9 messageContHRPD = new TagmessageContCDMA2000_HRPD_r9();
                messageContHRPD.Decode(frame, cursor, context);
                this.OptionalmessageContCDMA2000_HRPD_r9 = messageContHRPD;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                return;
            }
            IeCarrierFreqCDMA2000 redirectCarrier = new IeCarrierFreqCDMA2000();
            redirectCarrier.Decode(frame, cursor, context);
            this.OptionalredirectCarrierCDMA2000_HRPD_r9 = redirectCarrier;
            return;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmessageContCDMA2000_1XRTT_r9
        {
            private IeAsn1PerDynamicOctetString messageContCDMA2000_1XRTT_r9Value;

            public IeAsn1PerDynamicOctetString messageContCDMA2000_1XRTT_r9
            {
                get
                {
                    return this.messageContCDMA2000_1XRTT_r9Value;
                }
                internal set
                {
                    this.messageContCDMA2000_1XRTT_r9Value = value;
                    return;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
                octetString.Decode(frame, cursor, context);
                this.messageContCDMA2000_1XRTT_r9 = octetString;
                return;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmobilityCDMA2000_HRPD_r9
        {
            private byte mobilityCDMA2000_HRPD_r9Value;

            public byte mobilityCDMA2000_HRPD_r9
            {
                get
                {
                    return this.mobilityCDMA2000_HRPD_r9Value;
                }
                internal set
                {
                    this.mobilityCDMA2000_HRPD_r9Value = value;
                    return;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.mobilityCDMA2000_HRPD_r9 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)
                ;
                return;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmessageContCDMA2000_HRPD_r9
        {
            private IeAsn1PerDynamicOctetString messageContCDMA2000_HRPD_r9Value;

            public IeAsn1PerDynamicOctetString messageContCDMA2000_HRPD_r9
            {
                get
                {
                    return this.messageContCDMA2000_HRPD_r9Value;
                }
                internal set
                {
                    this.messageContCDMA2000_HRPD_r9Value = value;
                    return;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
                octetString.Decode(frame, cursor, context);
                this.messageContCDMA2000_HRPD_r9 = octetString;
                return;
            }
        }
    }
}
