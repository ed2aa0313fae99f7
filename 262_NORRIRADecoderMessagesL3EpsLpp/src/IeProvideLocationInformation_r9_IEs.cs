namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProvideLocationInformation_r9_IEs
    {
        private byte ellipsisField;

        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;

        private IeCommonIEsProvideLocationInformation optionalcommonIEsProvideLocationInformationField;

        private IeA_GNSS_ProvideLocationInformation optionala_gnss_ProvideLocationInformationField;

        private IeOTDOA_ProvideLocationInformation optionalotdoa_ProvideLocationInformationField;

        private IeECID_ProvideLocationInformation optionalecid_ProvideLocationInformationField;

        private IeEPDU_Sequence optionalepdu_ProvideLocationInformationField;

        private IeProvideLocationInformation_r9_IEs.TagExtension optionalExtensionField;

        public byte ellipsis
        {
            get
            {
                return this.ellipsisField;
            }
            internal set
            {
                this.ellipsisField = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlagsField;
            }
            internal set
            {
                this.bitmapOfOptionalFlagsField = value;
            }
        }

        public IeCommonIEsProvideLocationInformation OptionalcommonIEsProvideLocationInformation
        {
            get
            {
                return this.optionalcommonIEsProvideLocationInformationField;
            }
            internal set
            {
                this.optionalcommonIEsProvideLocationInformationField = value;
            }
        }

        public IeA_GNSS_ProvideLocationInformation Optionala_gnss_ProvideLocationInformation
        {
            get
            {
                return this.optionala_gnss_ProvideLocationInformationField;
            }
            internal set
            {
                this.optionala_gnss_ProvideLocationInformationField = value;
            }
        }

        public IeOTDOA_ProvideLocationInformation Optionalotdoa_ProvideLocationInformation
        {
            get
            {
                return this.optionalotdoa_ProvideLocationInformationField;
            }
            internal set
            {
                this.optionalotdoa_ProvideLocationInformationField = value;
            }
        }

        public IeECID_ProvideLocationInformation Optionalecid_ProvideLocationInformation
        {
            get
            {
                return this.optionalecid_ProvideLocationInformationField;
            }
            internal set
            {
                this.optionalecid_ProvideLocationInformationField = value;
            }
        }

        public IeEPDU_Sequence Optionalepdu_ProvideLocationInformation
        {
            get
            {
                return this.optionalepdu_ProvideLocationInformationField;
            }
            internal set
            {
                this.optionalepdu_ProvideLocationInformationField = value;
            }
        }

        public NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideLocationInformation_r9_IEs.TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtensionField;
            }
            internal set
            {
                this.optionalExtensionField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommonIEsProvideLocationInformation ieCommonIEsProvideLocationInformation = new IeCommonIEsProvideLocationInformation();
                ieCommonIEsProvideLocationInformation.Decode(frame, cursor, context);
                this.OptionalcommonIEsProvideLocationInformation = ieCommonIEsProvideLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeA_GNSS_ProvideLocationInformation ieA_GNSS_ProvideLocationInformation = new IeA_GNSS_ProvideLocationInformation();
                ieA_GNSS_ProvideLocationInformation.Decode(frame, cursor, context);
                this.Optionala_gnss_ProvideLocationInformation = ieA_GNSS_ProvideLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeOTDOA_ProvideLocationInformation ieOTDOA_ProvideLocationInformation = new IeOTDOA_ProvideLocationInformation();
                ieOTDOA_ProvideLocationInformation.Decode(frame, cursor, context);
                this.Optionalotdoa_ProvideLocationInformation = ieOTDOA_ProvideLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeECID_ProvideLocationInformation ieECID_ProvideLocationInformation = new IeECID_ProvideLocationInformation();
                ieECID_ProvideLocationInformation.Decode(frame, cursor, context);
                this.Optionalecid_ProvideLocationInformation = ieECID_ProvideLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeEPDU_Sequence ieEPDU_Sequence = new IeEPDU_Sequence();
                ieEPDU_Sequence.Decode(frame, cursor, context);
                this.Optionalepdu_ProvideLocationInformation = ieEPDU_Sequence;
            }
            if ((int)this.ellipsis == 1)
            {
                IeProvideLocationInformation_r9_IEs.TagExtension optionalExtension = new IeProvideLocationInformation_r9_IEs.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;

            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;

            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthField;
                }
                internal set
                {
                    this.bitmapLengthField = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionField;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionField = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionField;
                }
                internal set
                {
                    this.unknownExtensionAdditionField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }
    }
}
