namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeGNSS_DataBitAssistanceSupport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeGNSS_DataBitAssistanceSupport
    {
        
        private byte ellipsisField;
        
        private TagExtension optionalExtensionField;
        
        public IeGNSS_DataBitAssistanceSupport()
        {
        }
        
        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">frame</param>
        /// <param name="cursor">cursor</param>
        /// <param name="context">context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.@ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.@ellipsis == 1))
            {
                TagExtension extensionValue = new TagExtension();
                extensionValue.Decode(frame, cursor, context);
                this.@OptionalExtension = extensionValue;
            }
        }
        
        /// <summary>
        /// ellipsis
        /// </summary>
        public byte @ellipsis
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
        
        /// <summary>
        /// OptionalExtension
        /// </summary>
        public TagExtension @OptionalExtension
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

        /// <summary>
        /// TagExtension
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class TagExtension
        {
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            
            public TagExtension()
            {
            }
            
            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthValue = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLengthValue.Decode(frame, cursor, context);
                this.@BitmapLength = bitmapLengthValue;
                IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
                bitmapValue.Decode(frame, cursor, context, (this.@BitmapLength.@Value + 1));
                this.@BitmapOfOptionalFlagsExtension = bitmapValue;
                IeAsn1PerUnknownExtensionAddition additionValue = new IeAsn1PerUnknownExtensionAddition();
                additionValue.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.@UnknownExtensionAddition = additionValue;
            }
            
            /// <summary>
            /// BitmapLength
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber @BitmapLength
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
            
            /// <summary>
            /// BitmapOfOptionalFlagsExtension
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap @BitmapOfOptionalFlagsExtension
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
            
            /// <summary>
            /// UnknownExtensionAddition
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition @UnknownExtensionAddition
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
        }
    }
}
