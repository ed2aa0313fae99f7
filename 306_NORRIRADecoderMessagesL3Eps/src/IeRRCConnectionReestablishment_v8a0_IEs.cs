namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <remarks>
	/// <para> 3GPP TS 36.331 - RRCConnectionReestablishment-v8a0-IEs elem（3GPP TS 36.331 のRRCConnectionReestablishment-v8a0-IEs の要素）
	/// </para>
	/// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionReestablishment_v8a0_IEs {
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        
        private TaglateNonCriticalExtension _OptionallateNonCriticalExtension;
        
        private TagnonCriticalExtension _OptionalnonCriticalExtension;
        
        /// <remarks>
		/// <para>オプションのフラグ</para>
		/// </remarks>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return _BitmapOfOptionalFlags;
            }
            internal set {
                _BitmapOfOptionalFlags = value;
            }
        }
        
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
            get {
                return _OptionallateNonCriticalExtension;
            }
            internal set {
                _OptionallateNonCriticalExtension = value;
            }
        }
        
        public TagnonCriticalExtension OptionalnonCriticalExtension {
            get {
                return _OptionalnonCriticalExtension;
            }
            internal set {
                _OptionalnonCriticalExtension = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _local_IeAsn1OptionalBitmap;
            _local_IeAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            _local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _local_IeAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TaglateNonCriticalExtension _lcoal_TaglateNonCriticalExtension;
                _lcoal_TaglateNonCriticalExtension = new TaglateNonCriticalExtension();
                _lcoal_TaglateNonCriticalExtension.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = _lcoal_TaglateNonCriticalExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                TagnonCriticalExtension _lcoal_TagnonCriticalExtension;
                _lcoal_TagnonCriticalExtension = new TagnonCriticalExtension();
                _lcoal_TagnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = _lcoal_TagnonCriticalExtension;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension {
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString _lateNonCriticalExtension;
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension {
                get {
                    return _lateNonCriticalExtension;
                }
                internal set {
                    _lateNonCriticalExtension = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString _local_IeAsn1PerDynamicOctetString;
                _local_IeAsn1PerDynamicOctetString = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
                _local_IeAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension = _local_IeAsn1PerDynamicOctetString;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension {
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            }
        }
    }
}
