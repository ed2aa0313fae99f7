namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>Sequence of: IeCountingResponseInfo_r10
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCountingResponseInfo_r10
    {
        
        private Byte m_ellipsis;
        
        private Byte m_countingResponseService_r10;
        
        private TagExtension m_OptionalExtension;
        
        /// <summary> This attribute corresponds to ellipsis.</summary>
        /// <value> Summary of ellipsis</value>
        public Byte ellipsis
        {
            get { return this.m_ellipsis; }
            internal set { this.m_ellipsis = value; }
        }
        
        /// <summary> This attribute corresponds to countingResponseService_r10.</summary>
        /// <value> Summary of countingResponseService_r10</value>
        public Byte countingResponseService_r10
        {
            get { return this.m_countingResponseService_r10; }
            internal set { this.m_countingResponseService_r10 = value; }
        }
        
        /// <summary> This attribute corresponds to OptionalExtension.</summary>
        /// <value> Summary of OptionalExtension</value>
        public TagExtension OptionalExtension
        {
            get { return this.m_OptionalExtension; }
            internal set { this.m_OptionalExtension = value; }
        }

        /// <summary> Decodes information for  Sequence</summary>
        /// <param name="frame">DataFrame that has all the bits</param>
        /// <param name="cursor">Pointer to the current bit</param>
        /// <param name="context">Pointer to the current context</param>
        /// <returns >Void</returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.countingResponseService_r10 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            TagExtension OptionalExtension = default(TagExtension);
            if ((this.ellipsis == 1))
            {
                OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }
        
        /// <summary>Sequence of: TagExtension
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            /// <summary> This attribute corresponds to BitmapLength.</summary>
            /// <value> Summary of BitmapLength</value>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.m_BitmapLength; }
                internal set { this.m_BitmapLength = value; }
            }
            
            /// <summary> This attribute corresponds to BitmapOfOptionalFlagsExtension.</summary>
            /// <value> Summary of BitmapOfOptionalFlagsExtension</value>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.m_BitmapOfOptionalFlagsExtension; }
                internal set { this.m_BitmapOfOptionalFlagsExtension = value; }
            }
            
            /// <summary> This attribute corresponds to UnknownExtensionAddition.</summary>
            /// <value> Summary of UnknownExtensionAddition</value>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.m_UnknownExtensionAddition; }
                internal set { this.m_UnknownExtensionAddition = value; }
            }

            /// <summary> Decodes information for  Sequence</summary>
            /// <param name="frame">DataFrame that has all the bits</param>
            /// <param name="cursor">Pointer to the current bit</param>
            /// <param name="context">Pointer to the current context</param>
            /// <returns >Void</returns>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
        }
    }
}
