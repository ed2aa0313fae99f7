namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// 6.5.6.46         IE UTC-ModelSet4
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTC_ModelSet4
    {
        byte _ellipsis;
        /// <summary>
        /// ellipsis,minValue:0,maxValue:1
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
        
        private int _utcA1wnt;
        /// <summary>
        /// utcA1wnt,minValue:-8388608,maxValue:8388607
        /// </summary>
        public int utcA1wnt
        {
            get
            {
                return this._utcA1wnt;
            }
            internal set
            {
                this._utcA1wnt = value;
            }
        }
        
        private long _utcA0wnt;
        /// <summary>
        /// utcA0wnt,minValue:-2147483648,maxValue:2147483647
        /// </summary>
        public long utcA0wnt
        {
            get
            {
                return this._utcA0wnt;
            }
            internal set
            {
                this._utcA0wnt = value;
            }
        }
        
        private byte _utcTot;
        /// <summary>
        /// utcTot,minValue:0,maxValue:255
        /// </summary>
        public byte utcTot
        {
            get
            {
                return this._utcTot;
            }
            internal set
            {
                this._utcTot = value;
            }
        }
        
        private byte _utcWNt;
        /// <summary>
        /// utcWNt,minValue:0,maxValue:255
        /// </summary>
        public byte utcWNt
        {
            get
            {
                return this._utcWNt;
            }
            internal set
            {
                this._utcWNt = value;
            }
        }
        
        private short _utcDeltaTls;
        /// <summary>
        /// utcDeltaTls,minValue:-128,maxValue:127
        /// </summary>
        public short utcDeltaTls
        {
            get
            {
                return this._utcDeltaTls;
            }
            internal set
            {
                this._utcDeltaTls = value;
            }
        }
        
        private byte _utcWNlsf;
        /// <summary>
        /// utcWNlsf,minValue:0,maxValue:255
        /// </summary>
        public byte utcWNlsf
        {
            get
            {
                return this._utcWNlsf;
            }
            internal set
            {
                this._utcWNlsf = value;
            }
        }
        
        private short _utcDN;
        /// <summary>
        /// utcDN,minValue:-128,maxValue:127
        /// </summary>
        public short utcDN
        {
            get
            {
                return this._utcDN;
            }
            internal set
            {
                this._utcDN = value;
            }
        }
        
        private short _utcDeltaTlsf;
        /// <summary>
        /// utcDeltaTlsf,minValue:-128,maxValue:127
        /// </summary>
        public short utcDeltaTlsf
        {
            get
            {
                return this._utcDeltaTlsf;
            }
            internal set
            {
                this._utcDeltaTlsf = value;
            }
        }
        
        private byte _utcStandardID;
        /// <summary>
        /// utcStandardID,minValue:0,maxValue:7
        /// </summary>
        public byte utcStandardID
        {
            get
            {
                return this._utcStandardID;
            }
            internal set
            {
                this._utcStandardID = value;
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
        /// decode IeUTC_ModelSet4  begin
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.utcA1wnt = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24)) - 8388608);
            this.utcA0wnt = ((long)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32) - 2147483648);
            this.utcTot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.utcWNt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.utcDeltaTls = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
            this.utcWNlsf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.utcDN = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
            this.utcDeltaTlsf = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
            this.utcStandardID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            if ((this.ellipsis == 1))
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        /// <summary>
        /// decode IeUTC_ModelSet4  end
        /// </summary>
        #region Nested type: TagExtension
        
        /// <summary>
        /// 6.5.6.46         IE UTC-ModelSet4   extension  tag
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
