namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRequestLocationInformation_r9_IEs
    {
        private byte ellipsisField;

        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;

        private IeCommonIEsRequestLocationInformation optionalcommonIEsRequestLocationInformationField;

        private IeA_GNSS_RequestLocationInformation optionala_gnss_RequestLocationInformationField;

        private IeOTDOA_RequestLocationInformation optionalotdoa_RequestLocationInformationField;

        private IeECID_RequestLocationInformation optionalecid_RequestLocationInformationField;

        private IeEPDU_Sequence optionalepdu_RequestLocationInformationField;

        private IeRequestLocationInformation_r9_IEs.TagExtension optionalExtensionField;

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

        public IeCommonIEsRequestLocationInformation OptionalcommonIEsRequestLocationInformation
        {
            get
            {
                return this.optionalcommonIEsRequestLocationInformationField;
            }
            internal set
            {
                this.optionalcommonIEsRequestLocationInformationField = value;
            }
        }

        public IeA_GNSS_RequestLocationInformation Optionala_gnss_RequestLocationInformation
        {
            get
            {
                return this.optionala_gnss_RequestLocationInformationField;
            }
            internal set
            {
                this.optionala_gnss_RequestLocationInformationField = value;
            }
        }

        public IeOTDOA_RequestLocationInformation Optionalotdoa_RequestLocationInformation
        {
            get
            {
                return this.optionalotdoa_RequestLocationInformationField;
            }
            internal set
            {
                this.optionalotdoa_RequestLocationInformationField = value;
            }
        }

        public IeECID_RequestLocationInformation Optionalecid_RequestLocationInformation
        {
            get
            {
                return this.optionalecid_RequestLocationInformationField;
            }
            internal set
            {
                this.optionalecid_RequestLocationInformationField = value;
            }
        }

        public IeEPDU_Sequence Optionalepdu_RequestLocationInformation
        {
            get
            {
                return this.optionalepdu_RequestLocationInformationField;
            }
            internal set
            {
                this.optionalepdu_RequestLocationInformationField = value;
            }
        }

        public NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestLocationInformation_r9_IEs.TagExtension OptionalExtension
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
                IeCommonIEsRequestLocationInformation ieCommonIEsRequestLocationInformation = new IeCommonIEsRequestLocationInformation();
                ieCommonIEsRequestLocationInformation.Decode(frame, cursor, context);
                this.OptionalcommonIEsRequestLocationInformation = ieCommonIEsRequestLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeA_GNSS_RequestLocationInformation ieA_GNSS_RequestLocationInformation = new IeA_GNSS_RequestLocationInformation();
                ieA_GNSS_RequestLocationInformation.Decode(frame, cursor, context);
                this.Optionala_gnss_RequestLocationInformation = ieA_GNSS_RequestLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeOTDOA_RequestLocationInformation ieOTDOA_RequestLocationInformation = new IeOTDOA_RequestLocationInformation();
                ieOTDOA_RequestLocationInformation.Decode(frame, cursor, context);
                this.Optionalotdoa_RequestLocationInformation = ieOTDOA_RequestLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeECID_RequestLocationInformation ieECID_RequestLocationInformation = new IeECID_RequestLocationInformation();
                ieECID_RequestLocationInformation.Decode(frame, cursor, context);
                this.Optionalecid_RequestLocationInformation = ieECID_RequestLocationInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeEPDU_Sequence ieEPDU_Sequence = new IeEPDU_Sequence();
                ieEPDU_Sequence.Decode(frame, cursor, context);
                this.Optionalepdu_RequestLocationInformation = ieEPDU_Sequence;
            }
            if ((int)this.ellipsis == 1)
            {
                IeRequestLocationInformation_r9_IEs.TagExtension optionalExtension = new IeRequestLocationInformation_r9_IEs.TagExtension();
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
