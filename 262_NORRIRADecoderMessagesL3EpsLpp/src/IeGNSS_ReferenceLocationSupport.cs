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
    /// Information Element - GNSS-ReferenceLocationSupport
    /// Version hash - "9n5oxq+dbFgCKEbx83rB7Q=="
    /// </summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_ReferenceLocationSupport
    {
        /// <summary>Field</summary>
        private byte ellipsisField;
        /// <summary>Field</summary>
        private IeGNSS_ReferenceLocationSupport.TagExtension optionalExtensionField;

        /// <summary>Element</summary>
        public byte ellipsis
        {
            get { return this.ellipsisField; }
            internal set { this.ellipsisField = value; }
        }

        /// <summary>Element</summary>
        public IeGNSS_ReferenceLocationSupport.TagExtension OptionalExtension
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

        /// <summary>Decodes from frame</summary>
        /// <param name="frame">Source frame containing the encoded packet</param>
        /// <param name="cursor">The current bit offset while decoding the frame</param>
        /// <param name="context">Contextual data used during the decoding</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.ellipsis == 1)
            {
                IeGNSS_ReferenceLocationSupport.TagExtension optionalExtension = new IeGNSS_ReferenceLocationSupport.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }

        /// <summary>
        /// Initializes a new instance Class IeGNSS_ReferenceLocationSupport.
        /// </summary>
        public IeGNSS_ReferenceLocationSupport()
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
