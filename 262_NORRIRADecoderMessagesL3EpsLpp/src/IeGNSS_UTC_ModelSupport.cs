namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using Nullable = System.Nullable;
    
    
    /// <summary>
    /// IeGNSS_UTC_ModelSupport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeGNSS_UTC_ModelSupport
    {
        
        private byte ellipsisField;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        
        private Tagutc_Model optionalUtcModelField;
        
        private TagExtension optionalExtensionField;
        
        public IeGNSS_UTC_ModelSupport()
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
            IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
            bitmapValue.Decode(frame, cursor, context, 1);
            this.@BitmapOfOptionalFlags = bitmapValue;
            if (this.@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagutc_Model utcModelValue = new Tagutc_Model();
                utcModelValue.Decode(frame, cursor, context);
                this.@Optionalutc_Model = utcModelValue;
            }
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
        /// BitmapOfOptionalFlags
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap @BitmapOfOptionalFlags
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
        
        /// <summary>
        /// Optionalutc_Model
        /// </summary>
        public Tagutc_Model @Optionalutc_Model
        {
            get
            {
                return this.optionalUtcModelField;
            }
            internal set
            {
                this.optionalUtcModelField = value;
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
        /// Tagutc_Model
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagutc_Model
        {
            
            private byte utcModelNumberOfBitsField;
            
            private System.Nullable<byte> model1Field;
            
            private System.Nullable<byte> model2Field;
            
            private System.Nullable<byte> model3Field;
            
            private System.Nullable<byte> model4Field;
            
            private System.Nullable<byte> noName4Field;
            
            private System.Nullable<byte> noName5Field;
            
            private System.Nullable<byte> noName6Field;
            
            private System.Nullable<byte> noName7Field;
            
            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">frame</param>
            /// <param name="cursor">cursor</param>
            /// <param name="context">context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.@utc_ModelNumberOfBits = ((byte)(((System.Byte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)))));
                cursor.PushBitLimit(((System.Int32)(this.@utc_ModelNumberOfBits)));
                try
                {
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_model_1 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_model_2 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_model_3 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_model_4 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_NoName4 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_NoName5 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_NoName6 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    if((cursor.BitsLeft > 0))
                    {
                        this.@Optionalutc_Model_NoName7 = new Nullable<byte>(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            
            /// <summary>
            /// utc_ModelNumberOfBits
            /// </summary>
            public byte @utc_ModelNumberOfBits
            {
                get
                {
                    return this.utcModelNumberOfBitsField;
                }
                internal set
                {
                    this.utcModelNumberOfBitsField = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_model_1
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_model_1
            {
                get
                {
                    return this.model1Field;
                }
                internal set
                {
                    this.model1Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_model_2
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_model_2
            {
                get
                {
                    return this.model2Field;
                }
                internal set
                {
                    this.model2Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_model_3
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_model_3
            {
                get
                {
                    return this.model3Field;
                }
                internal set
                {
                    this.model3Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_model_4
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_model_4
            {
                get
                {
                    return this.model4Field;
                }
                internal set
                {
                    this.model4Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_NoName4
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_NoName4
            {
                get
                {
                    return this.noName4Field;
                }
                internal set
                {
                    this.noName4Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_NoName5
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_NoName5
            {
                get
                {
                    return this.noName5Field;
                }
                internal set
                {
                    this.noName5Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_NoName6
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_NoName6
            {
                get
                {
                    return this.noName6Field;
                }
                internal set
                {
                    this.noName6Field = value;
                }
            }
            
            /// <summary>
            /// Optionalutc_Model_NoName7
            /// </summary>
            public Nullable<byte> @Optionalutc_Model_NoName7
            {
                get
                {
                    return this.noName7Field;
                }
                internal set
                {
                    this.noName7Field = value;
                }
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
