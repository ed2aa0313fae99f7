#pragma warning disable 1591
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using NORRIRA.Decoder.Messages;


    /// <summary>
    /// Information Element Name: GNSS-RealTimeIntegritySupport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeGNSS_RealTimeIntegritySupport
    {
        private byte ellipsisField;

        private IeGNSS_RealTimeIntegritySupport.TagExtension extensionField;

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

        public IeGNSS_RealTimeIntegritySupport.TagExtension OptionalExtension
        {
            get
            {
                return this.extensionField;
            }
            internal set
            {
                this.extensionField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode extension marker presence bit.
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if ((this.ellipsis == 1))
            {
                IeGNSS_RealTimeIntegritySupport.TagExtension OptionalExtensionDecoded = new IeGNSS_RealTimeIntegritySupport.TagExtension();
                OptionalExtensionDecoded.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtensionDecoded;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagExtension
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;

            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;

            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLengthDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLengthDecoded.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLengthDecoded;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtensionDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtensionDecoded.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtensionDecoded;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAdditionDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAdditionDecoded.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAdditionDecoded;
            }
        }
    }
}
