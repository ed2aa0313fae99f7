namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #endregion


    /// <summary>
    /// Information Element - GNSS-Almanac
    /// Version hash - "AcF6aUsoAZIPRLuUOkce3Q=="
    /// </summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_Almanac
    {
        /// <summary>Field</summary>
        private byte ellipsisField;
        /// <summary>Field</summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        /// <summary>Field</summary>
        private byte? optionalweekNumberField;
        /// <summary>Field</summary>
        private byte? optionaltoaField;
        /// <summary>Field</summary>
        private byte? optionaliodaField;
        /// <summary>Field</summary>
        private byte completeAlmanacProvidedField;
        /// <summary>Field</summary>
        private IeGNSS_AlmanacList gnss_AlmanacListField;
        /// <summary>Field</summary>
        private IeGNSS_Almanac.TagExtension optionalExtensionField;

        /// <summary>Element</summary>
        public byte ellipsis
        {
            get { return this.ellipsisField; }
            internal set { this.ellipsisField = value; }
        }

        /// <summary>Element</summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.bitmapOfOptionalFlagsField; }
            internal set { this.bitmapOfOptionalFlagsField = value; }
        }

        /// <summary>Element</summary>
        public Nullable<byte> OptionalweekNumber
        {
            get
            {
                return this.optionalweekNumberField;
            }
            internal set
            {
                this.optionalweekNumberField = value;
            }
        }

        /// <summary>Element</summary>
        public Nullable<byte> Optionaltoa
        {
            get
            {
                return this.optionaltoaField;
            }
            internal set
            {
                this.optionaltoaField = value;
            }
        }

        /// <summary>Element</summary>
        public Nullable<byte> Optionalioda
        {
            get
            {
                return this.optionaliodaField;
            }
            internal set
            {
                this.optionaliodaField = value;
            }
        }

        /// <summary>Element</summary>
        public byte completeAlmanacProvided
        {
            get { return this.completeAlmanacProvidedField; }
            internal set { this.completeAlmanacProvidedField = value; }
        }

        /// <summary>Element</summary>
        public IeGNSS_AlmanacList gnss_AlmanacList
        {
            get { return this.gnss_AlmanacListField; }
            internal set { this.gnss_AlmanacListField = value; }
        }

        /// <summary>Element</summary>
        public IeGNSS_Almanac.TagExtension OptionalExtension
        {
            get { return this.optionalExtensionField; }
            internal set { this.optionalExtensionField = value; }
        }

        /// <summary>Decodes from frame</summary>
        /// <param name="frame">Source frame containing the encoded packet</param>
        /// <param name="cursor">The current bit offset while decoding the frame</param>
        /// <param name="context">Contextual data used during the decoding</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalweekNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionaltoa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.Optionalioda = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

            this.completeAlmanacProvided = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeGNSS_AlmanacList gnss_AlmanacList = new IeGNSS_AlmanacList();
            gnss_AlmanacList.Decode(frame, cursor, context);
            this.gnss_AlmanacList = gnss_AlmanacList;
            if (this.ellipsis == 1)
            {
                IeGNSS_Almanac.TagExtension optionalExtension = new IeGNSS_Almanac.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }

        /// <summary>
        /// Initializes a new instance Class IeGNSS_Almanac.
        /// </summary>
        public IeGNSS_Almanac()
        {
        }

        /// <summary>
        /// Tag Extension - 
        /// Version hash - "Flpr8HWkHaK/QQTKF3UWgA=="
        /// </summary>    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            /// <summary>Field</summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            /// <summary>Field</summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            /// <summary>Field</summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

            /// <summary>Element</summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.bitmapLengthField; }
                internal set { this.bitmapLengthField = value; }
            }

            /// <summary>Element</summary>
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

            /// <summary>Element</summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.unknownExtensionAdditionField; }
                internal set { this.unknownExtensionAdditionField = value; }
            }

            /// <summary>Decodes from frame</summary>
            /// <param name="frame">Source frame containing the encoded packet</param>
            /// <param name="cursor">The current bit offset while decoding the frame</param>
            /// <param name="context">Contextual data used during the decoding</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }

            /// <summary>
            /// Initializes a new instance Class TagExtension.
            /// </summary>
            public TagExtension()
            {
            }
        }
    }
}
