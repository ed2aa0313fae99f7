namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRequestCapabilities_r9_IEs
    {
        byte _ellipsis;
        IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        IeCommonIEsRequestCapabilities _optionalcommonIEsRequestCapabilities;
        IeA_GNSS_RequestCapabilities _optionala_gnss_RequestCapabilities;
        IeOTDOA_RequestCapabilities _optionalotdoa_RequestCapabilities;
        IeECID_RequestCapabilities _optionalecid_RequestCapabilities;
        IeEPDU_Sequence _optionalepdu_RequestCapabilities;
        TagExtension _optionalExtension;
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return _bitmapLength; } internal set { _bitmapLength = value; } }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return _bitmapOfOptionalFlagsExtension; } internal set { _bitmapOfOptionalFlagsExtension = value; } }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return _unknownExtensionAddition; } internal set { _unknownExtensionAddition = value; } }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                    IeAsn1NormallySmallNonNegativeWholeNumber LbitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    LbitmapLength.Decode(frame, cursor, context);
                    BitmapLength = LbitmapLength;
                {
                    IeAsn1OptionalBitmap LbitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                    LbitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                    BitmapOfOptionalFlagsExtension = LbitmapOfOptionalFlagsExtension;
                }
                {
                    IeAsn1PerUnknownExtensionAddition LunknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    LunknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                    UnknownExtensionAddition = LunknownExtensionAddition;
                }
            }

        }

        public byte ellipsis { get { return _ellipsis; } internal set { _ellipsis = value; } }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return _bitmapOfOptionalFlags; } internal set { _bitmapOfOptionalFlags = value; } }
        public IeCommonIEsRequestCapabilities OptionalcommonIEsRequestCapabilities { get { return _optionalcommonIEsRequestCapabilities; } internal set { _optionalcommonIEsRequestCapabilities = value; } }
        public IeA_GNSS_RequestCapabilities Optionala_gnss_RequestCapabilities { get { return _optionala_gnss_RequestCapabilities; } internal set { _optionala_gnss_RequestCapabilities = value; } }
        public IeOTDOA_RequestCapabilities Optionalotdoa_RequestCapabilities { get { return _optionalotdoa_RequestCapabilities; } internal set { _optionalotdoa_RequestCapabilities = value; } }
        public IeECID_RequestCapabilities Optionalecid_RequestCapabilities { get { return _optionalecid_RequestCapabilities; } internal set { _optionalecid_RequestCapabilities = value; } }
        public IeEPDU_Sequence Optionalepdu_RequestCapabilities { get { return _optionalepdu_RequestCapabilities; } internal set { _optionalepdu_RequestCapabilities = value; } }
        public TagExtension OptionalExtension { get { return _optionalExtension; } internal set { _optionalExtension = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            {
                IeAsn1OptionalBitmap LbitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                LbitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
                BitmapOfOptionalFlags = LbitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommonIEsRequestCapabilities LoptionalcommonIEsRequestCapabilities = new IeCommonIEsRequestCapabilities();
                LoptionalcommonIEsRequestCapabilities.Decode(frame, cursor, context);
                OptionalcommonIEsRequestCapabilities = LoptionalcommonIEsRequestCapabilities;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeA_GNSS_RequestCapabilities Loptionala_gnss_RequestCapabilities = new IeA_GNSS_RequestCapabilities();
                Loptionala_gnss_RequestCapabilities.Decode(frame, cursor, context);
                Optionala_gnss_RequestCapabilities = Loptionala_gnss_RequestCapabilities;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeOTDOA_RequestCapabilities Loptionalotdoa_RequestCapabilities = new IeOTDOA_RequestCapabilities();
                Loptionalotdoa_RequestCapabilities.Decode(frame, cursor, context);
                Optionalotdoa_RequestCapabilities = Loptionalotdoa_RequestCapabilities;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeECID_RequestCapabilities Loptionalecid_RequestCapabilities = new IeECID_RequestCapabilities();
                Loptionalecid_RequestCapabilities.Decode(frame, cursor, context);
                Optionalecid_RequestCapabilities = Loptionalecid_RequestCapabilities;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeEPDU_Sequence Loptionalepdu_RequestCapabilities = new IeEPDU_Sequence();
                Loptionalepdu_RequestCapabilities.Decode(frame, cursor, context);
                Optionalepdu_RequestCapabilities = Loptionalepdu_RequestCapabilities;
            }
            if (ellipsis == 1)
            {
                TagExtension LOptionalExtension = new TagExtension();
                LOptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = LOptionalExtension;
            }
        }
}
}
