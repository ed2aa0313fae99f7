/*
 * Reads one extensible sequence in a fixed order: an extension marker, then the mandatory gnss_ID
 * and gnss_SgnMeasList, then an extension block only when the marker equals 1. All reads share one
 * cursor, so the statement order in Decode is the order fields are taken from the frame. No
 * presence bitmap is read, because every member except the extension block is read
 * unconditionally. The nested TagExtension reads a length, a bitmap holding one more flag than
 * that length, and the unknown additions marked in it.
 */
#pragma warning disable
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    
    /// <summary>
    /// IeGNSS_MeasurementForOneGNSS.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_MeasurementForOneGNSS
    {
        /// <summary>
        /// Extension marker; only the value 1 makes Decode read OptionalExtension.
        /// </summary>
        private byte ellipsisValue;
        private IeGNSS_ID gnss_IDValue;
        private IeGNSS_SgnMeasList gnss_SgnMeasListValue;
        /// <summary>
        /// Keeps its previous value unless the marker was 1, so it is null on a new instance, since
        /// TagExtension is a class.
        /// </summary>
        private TagExtension optionalExtensionValue;
        
        /// <summary>
        /// Initializes a new instance of the IeGNSS_MeasurementForOneGNSS class.
        /// </summary>
        public IeGNSS_MeasurementForOneGNSS()
        {
        }
        

        /// <summary>
        /// This member is ellipsis.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisValue;
            }
            // The setters here are internal, so outside this assembly the members can be read but
            // not assigned.
            internal set
            {
                this.ellipsisValue = value;
            }
        }
        
        /// <summary>
        /// This member is gnss_ID.
        /// </summary>
        public IeGNSS_ID gnss_ID
        {
            get
            {
                return this.gnss_IDValue;
            }
            internal set
            {
                this.gnss_IDValue = value;
            }
        }
        
        /// <summary>
        /// This member is gnss_SgnMeasList.
        /// </summary>
        public IeGNSS_SgnMeasList gnss_SgnMeasList
        {
            get
            {
                return this.gnss_SgnMeasListValue;
            }
            internal set
            {
                this.gnss_SgnMeasListValue = value;
            }
        }
        
        /// <summary>
        /// This member is optionalExtension.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtensionValue;
            }
            internal set
            {
                this.optionalExtensionValue = value;
            }
        }
        
        /// <summary>
        /// method Decode.
        /// </summary>
        /// <param name="frame">DataFrame frame.</param>
        /// <param name="cursor">Cursor cursor.</param>
        /// <param name="context">DecoderContext context.</param>
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Read first and held until the end of Decode, where it decides whether the extension
            // block follows the measurement list.
            this.ellipsis = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // gnss_ID is read before the measurement list; both use the same cursor, so swapping
            // them would misread both.
            IeGNSS_ID gnss_ID = new IeGNSS_ID();
            gnss_ID.Decode(frame, cursor, context);
            this.gnss_ID = gnss_ID;
            IeGNSS_SgnMeasList gnss_SgnMeasList = new IeGNSS_SgnMeasList();
            gnss_SgnMeasList.Decode(frame, cursor, context);
            this.gnss_SgnMeasList = gnss_SgnMeasList;
            // Any other marker value ends Decode here. Nothing clears OptionalExtension, so a
            // reused instance keeps an extension from an earlier Decode call when the new frame
            // has none.
            if (this.ellipsis == 1)
            {
                TagExtension extensionContainer = new TagExtension();
                extensionContainer.Decode(frame, cursor, context);
                this.OptionalExtension = extensionContainer;
            }
        }

        /// <summary>
        /// Extension block read as a length, a bitmap sized from it, then the unknown additions;
        /// each read comes after the one it depends on.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            /// <summary>
            /// Length whose Value plus one sets the bitmap's flag count.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthValue;
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionValue;
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionValue;

            /// <summary>
            /// This member is bitmapLength.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthValue;
                }
                internal set
                {
                    this.bitmapLengthValue = value;
                }
            }

            /// <summary>
            /// This member is bitmapOfOptionalFlagsExtension.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionValue;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionValue = value;
                }
            }

            /// <summary>
            /// This member is unknownExtensionAddition.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionValue;
                }
                internal set
                {
                    this.unknownExtensionAdditionValue = value;
                }
            }

            /// <summary>
            /// method Decode.
            /// </summary>
            /// <param name="frame">DataFrame frame.</param>
            /// <param name="cursor">Cursor cursor.</param>
            /// <param name="context">DecoderContext context.</param>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Read first because the bitmap size below is computed from it.
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // Example: a decoded Value of 2 yields a three-flag bitmap, and a Value of 0
                // yields one flag.
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                // Takes the bitmap decoded just above, which marks the additions to read, so this
                // call must stay after it.
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
    }
}

#pragma warning restore
