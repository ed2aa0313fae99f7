namespace NORRIRA.Decoder.Messages.L3Eps {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <remarks>
	/// <para> 3GPP TS 36.331 - TDM-AssistanceInfo-r11 elem（3GPP TS 36.331 のTDM-AssistanceInfo-r11 の要素）
	/// </para>
	/// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTDM_AssistanceInfo_r11 {
        
        private byte _choiceEllipsis;
        
        private TagNormalScope _OptionalNormalScope;
        
        private TagExtendedScope _OptionalExtendedScope;
        
        public byte choiceEllipsis {
            get {
                return _choiceEllipsis;
            }
            internal set {
                _choiceEllipsis = value;
            }
        }
        
        public TagNormalScope OptionalNormalScope {
            get {
                return _OptionalNormalScope;
            }
            internal set {
                _OptionalNormalScope = value;
            }
        }
        
        public TagExtendedScope OptionalExtendedScope {
            get {
                return _OptionalExtendedScope;
            }
            internal set {
                _OptionalExtendedScope = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            choiceEllipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((choiceEllipsis == 0)) {
                TagNormalScope _lcoal_TagNormalScope;
                _lcoal_TagNormalScope = new TagNormalScope();
                _lcoal_TagNormalScope.Decode(frame, cursor, context);
                OptionalNormalScope = _lcoal_TagNormalScope;
            }
            else {
                TagExtendedScope _lcoal_TagExtendedScope;
                _lcoal_TagExtendedScope = new TagExtendedScope();
                _lcoal_TagExtendedScope.Decode(frame, cursor, context);
                OptionalExtendedScope = _lcoal_TagExtendedScope;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope {
            
            private byte __choice_2;
            
            private Tagdrx_AssistanceInfo_r11 _Optionaldrx_AssistanceInfo_r11;
            
            private IeIDC_SubframePatternList_r11 _Optionalidc_SubframePatternList_r11;
            
            public byte _choice_2 {
                get {
                    return this.__choice_2;
                }
                internal set {
                    this.__choice_2 = value;
                }
            }
            
            public Tagdrx_AssistanceInfo_r11 Optionaldrx_AssistanceInfo_r11 {
                get {
                    return _Optionaldrx_AssistanceInfo_r11;
                }
                internal set {
                    _Optionaldrx_AssistanceInfo_r11 = value;
                }
            }
            
            public IeIDC_SubframePatternList_r11 Optionalidc_SubframePatternList_r11 {
                get {
                    return _Optionalidc_SubframePatternList_r11;
                }
                internal set {
                    _Optionalidc_SubframePatternList_r11 = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this._choice_2 == 0)) {
                    Tagdrx_AssistanceInfo_r11 _lcoal_Tagdrx_AssistanceInfo_r11;
                    _lcoal_Tagdrx_AssistanceInfo_r11 = new Tagdrx_AssistanceInfo_r11();
                    _lcoal_Tagdrx_AssistanceInfo_r11.Decode(frame, cursor, context);
                    Optionaldrx_AssistanceInfo_r11 = _lcoal_Tagdrx_AssistanceInfo_r11;
                }
                else {
                    if ((this._choice_2 == 1)) {
                        IeIDC_SubframePatternList_r11 _lcoal_IeIDC_SubframePatternList_r11;
                        _lcoal_IeIDC_SubframePatternList_r11 = new IeIDC_SubframePatternList_r11();
                        _lcoal_IeIDC_SubframePatternList_r11.Decode(frame, cursor, context);
                        Optionalidc_SubframePatternList_r11 = _lcoal_IeIDC_SubframePatternList_r11;
                    }
                }
            }
            
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagdrx_AssistanceInfo_r11 {
                
                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsdrx_AssistanceInfo_r11;
                
                private byte _drx_CycleLength_r11;
                
                private System.Nullable<byte> _Optionaldrx_Offset_r11;
                
                private byte _drx_ActiveTime_r11;
                
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsdrx_AssistanceInfo_r11 {
                    get {
                        return _BitmapOfOptionalFlagsdrx_AssistanceInfo_r11;
                    }
                    internal set {
                        _BitmapOfOptionalFlagsdrx_AssistanceInfo_r11 = value;
                    }
                }
                
                public byte drx_CycleLength_r11 {
                    get {
                        return _drx_CycleLength_r11;
                    }
                    internal set {
                        _drx_CycleLength_r11 = value;
                    }
                }
                
                public System.Nullable<byte> Optionaldrx_Offset_r11 {
                    get {
                        return _Optionaldrx_Offset_r11;
                    }
                    internal set {
                        _Optionaldrx_Offset_r11 = value;
                    }
                }
                
                public byte drx_ActiveTime_r11 {
                    get {
                        return _drx_ActiveTime_r11;
                    }
                    internal set {
                        _drx_ActiveTime_r11 = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _local_IeAsn1OptionalBitmap;
                    _local_IeAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    _local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsdrx_AssistanceInfo_r11 = _local_IeAsn1OptionalBitmap;
                    drx_CycleLength_r11 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    if (BitmapOfOptionalFlagsdrx_AssistanceInfo_r11.BitFlagIsValidAndEnabled(0)) {
                        Optionaldrx_Offset_r11 = new System.Nullable<byte>(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    drx_ActiveTime_r11 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope {
            
            private byte __choice_3;
            
            private IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;
            
            public byte _choice_3 {
                get {
                    return this.__choice_3;
                }
                internal set {
                    this.__choice_3 = value;
                }
            }
            
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes {
                get {
                    return _NumberOfExtendedBytes;
                }
                internal set {
                    _NumberOfExtendedBytes = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                _choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _local_IeAsn1PerSemiConstrainedWholeNumber;
                _local_IeAsn1PerSemiConstrainedWholeNumber = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                _local_IeAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
                NumberOfExtendedBytes = _local_IeAsn1PerSemiConstrainedWholeNumber;
                cursor.PushBitLimit((8 * NumberOfExtendedBytes.value));
                try {
                }
                finally {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
