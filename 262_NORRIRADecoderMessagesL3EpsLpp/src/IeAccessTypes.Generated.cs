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
    /// Information Element Name: AccessTypes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeAccessTypes
    {
        private byte ellipsisField;

        private byte accessTypesNumberOfBitsField;

        private System.Nullable<byte> accessTypesEutraField;

        private System.Nullable<byte> accessTypesUtraField;

        private System.Nullable<byte> accessTypesGsmField;

        private System.Nullable<byte> accessTypesNoName3Field;

        private System.Nullable<byte> accessTypesNoName4Field;

        private System.Nullable<byte> accessTypesNoName5Field;

        private System.Nullable<byte> accessTypesNoName6Field;

        private System.Nullable<byte> accessTypesNoName7Field;

        private IeAccessTypes.TagExtension extensionField;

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

        public byte accessTypesNumberOfBits
        {
            get
            {
                return this.accessTypesNumberOfBitsField;
            }
            internal set
            {
                this.accessTypesNumberOfBitsField = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_eutra
        {
            get
            {
                return this.accessTypesEutraField;
            }
            internal set
            {
                this.accessTypesEutraField = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_utra
        {
            get
            {
                return this.accessTypesUtraField;
            }
            internal set
            {
                this.accessTypesUtraField = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_gsm
        {
            get
            {
                return this.accessTypesGsmField;
            }
            internal set
            {
                this.accessTypesGsmField = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_NoName3
        {
            get
            {
                return this.accessTypesNoName3Field;
            }
            internal set
            {
                this.accessTypesNoName3Field = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_NoName4
        {
            get
            {
                return this.accessTypesNoName4Field;
            }
            internal set
            {
                this.accessTypesNoName4Field = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_NoName5
        {
            get
            {
                return this.accessTypesNoName5Field;
            }
            internal set
            {
                this.accessTypesNoName5Field = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_NoName6
        {
            get
            {
                return this.accessTypesNoName6Field;
            }
            internal set
            {
                this.accessTypesNoName6Field = value;
            }
        }

        public System.Nullable<byte> OptionalaccessTypes_NoName7
        {
            get
            {
                return this.accessTypesNoName7Field;
            }
            internal set
            {
                this.accessTypesNoName7Field = value;
            }
        }

        public IeAccessTypes.TagExtension OptionalExtension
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
            // Decode sequence structure.
            this.accessTypesNumberOfBits = (byte)(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
            cursor.PushBitLimit(this.accessTypesNumberOfBits);
            try
            {
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_eutra = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_utra = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_gsm = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_NoName3 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_NoName4 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_NoName5 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_NoName6 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalaccessTypes_NoName7 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            if ((this.ellipsis == 1))
            {
                IeAccessTypes.TagExtension OptionalExtensionDecoded = new IeAccessTypes.TagExtension();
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
