namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAbort_r9_IEs
    {
        byte _ellipsis;
        IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        IeCommonIEsAbort _optionalcommonIEsAbort;
        TagExtension _optionalExtension;
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            TagExtension0 _optionalExtension0;
            IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension0
            {
                IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
                IeEPDU_Sequence _epdu_Abort;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get { return _extensionFieldLength0; } internal set { _extensionFieldLength0 = value; } }
                public IeEPDU_Sequence epdu_Abort { get { return _epdu_Abort; } internal set { _epdu_Abort = value; } }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                        IeAsn1PerSemiConstrainedWholeNumber LExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                        LExtensionFieldLength0.Decode(frame, cursor, context);
                        ExtensionFieldLength0 = LExtensionFieldLength0;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeEPDU_Sequence Lepdu_Abort = new IeEPDU_Sequence();
                        Lepdu_Abort.Decode(frame, cursor, context);
                        epdu_Abort = Lepdu_Abort;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

            }

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return _bitmapLength; } internal set { _bitmapLength = value; } }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return _bitmapOfOptionalFlagsExtension; } internal set { _bitmapOfOptionalFlagsExtension = value; } }
            public TagExtension0 OptionalExtension0 { get { return _optionalExtension0; } internal set { _optionalExtension0 = value; } }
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
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    {
                        TagExtension0 LOptionalExtension0 = new TagExtension0();
                        LOptionalExtension0.Decode(frame, cursor, context);
                        OptionalExtension0 = LOptionalExtension0;
                    }
                } 
                {
                    IeAsn1PerUnknownExtensionAddition LunknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    LunknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                    UnknownExtensionAddition = LunknownExtensionAddition;
                }
            }

        }

        public byte ellipsis { get { return _ellipsis; } internal set { _ellipsis = value; } }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return _bitmapOfOptionalFlags; } internal set { _bitmapOfOptionalFlags = value; } }
        public IeCommonIEsAbort OptionalcommonIEsAbort { get { return _optionalcommonIEsAbort; } internal set { _optionalcommonIEsAbort = value; } }
        public TagExtension OptionalExtension { get { return _optionalExtension; } internal set { _optionalExtension = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            {
                IeAsn1OptionalBitmap LbitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                LbitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = LbitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCommonIEsAbort LoptionalcommonIEsAbort = new IeCommonIEsAbort();
                LoptionalcommonIEsAbort.Decode(frame, cursor, context);
                OptionalcommonIEsAbort = LoptionalcommonIEsAbort;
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
