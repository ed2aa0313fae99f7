namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// 6.5.6.37         IE GNSS-ID
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ID
    {
        byte _ellipsis;
        /// <summary>
        /// ellipsis
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this._ellipsis;
            }
            internal set
            {
                this._ellipsis = value;
            }
        }
        
        private byte _extensionMarker0;
        /// <summary>
        /// extensionMarker0
        /// </summary>
        public byte extensionMarker0
        {
            get
            {
                return this._extensionMarker0;
            }
            internal set
            {
                this._extensionMarker0 = value;
            }
        }
        
        private System.Nullable<byte> _optionalgnss_id;
        /// <summary>
        /// optional.gnss-id
        /// </summary>
        public System.Nullable<byte> Optionalgnss_id
        {
            get
            {
                return this._optionalgnss_id;
            }
            internal set
            {
                this._optionalgnss_id = value;
            }
        }
        
        private IeAsn1NormallySmallNonNegativeWholeNumber _optionalgnss_idExtension;
        /// <summary>
        /// optional.gnss-id.Extension
        /// </summary>
        public IeAsn1NormallySmallNonNegativeWholeNumber Optionalgnss_idExtension
        {
            get
            {
                return this._optionalgnss_idExtension;
            }
            internal set
            {
                this._optionalgnss_idExtension = value;
            }
        }
        
        private TagExtension _optionalExtension;
        /// <summary>
        /// optional. Extension
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this._optionalExtension;
            }
            internal set
            {
                this._optionalExtension = value;
            }
        }
        
        /// <summary>
        /// decode IeGNSS_ID  begin
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.extensionMarker0 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.extensionMarker0 != 0))
            {
                IeAsn1NormallySmallNonNegativeWholeNumber optionalgnss_idExtension = new IeAsn1NormallySmallNonNegativeWholeNumber();
                optionalgnss_idExtension.Decode(frame, cursor, context);
                this.Optionalgnss_idExtension = optionalgnss_idExtension;
            }
            else
            {
                this.Optionalgnss_id = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
            if ((this.ellipsis == 1))
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        /// <summary>
        /// decode IeGNSS_ID  end
        /// </summary>
        #region Nested type: TagExtension
        
        /// <summary>
        /// 6.5.6.37         IE GNSS-ID   extension  tag
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            /// <summary>
            /// BitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this._bitmapLength;
                }
                internal set
                {
                    this._bitmapLength = value;
                }
            }
            
            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            /// <summary>
            /// BitmapOfOptional Flags Extension
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this._bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._bitmapOfOptionalFlagsExtension = value;
                }
            }
            
            private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            /// <summary>
            /// UnknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this._unknownExtensionAddition;
                }
                internal set
                {
                    this._unknownExtensionAddition = value;
                }
            }
            
            /// <summary>
            /// decode TagExtension  begin
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }
            /// <summary>
            /// decode TagExtension  end
            /// </summary>
        }
        #endregion
    }
}
