namespace NORRIRA.Decoder.Messages.L3Eps {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementReport_v8a0_IEs {
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap eui;
        
        private TaglateNonCriticalExtension euj;
        
        private TagnonCriticalExtension euk;
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.eui;
            }
            internal set {
                this.eui = value;
            }
        }
        
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
            get {
                return this.euj;
            }
            internal set {
                this.euj = value;
            }
        }
        
        public TagnonCriticalExtension OptionalnonCriticalExtension {
            get {
                return this.euk;
            }
            internal set {
                this.euk = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_val = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_val.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_val;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TaglateNonCriticalExtension OptionallateNonCriticalExtension_val = new TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension_val.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = OptionallateNonCriticalExtension_val;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                TagnonCriticalExtension OptionalnonCriticalExtension_val = new TagnonCriticalExtension();
                OptionalnonCriticalExtension_val.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = OptionalnonCriticalExtension_val;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension {
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString eul;
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension {
                get {
                    return this.eul;
                }
                internal set {
                    this.eul = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension_val = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension_val.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = lateNonCriticalExtension_val;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension {
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            }
        }
    }
}
