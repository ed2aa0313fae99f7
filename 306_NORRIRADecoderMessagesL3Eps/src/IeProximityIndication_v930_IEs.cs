namespace NORRIRA.Decoder.Messages.L3Eps {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeProximityIndication_v930_IEs {
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap etr;
        
        private TaglateNonCriticalExtension ets;
        
        private TagnonCriticalExtension ett;
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.etr;
            }
            internal set {
                this.etr = value;
            }
        }
        
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
            get {
                return this.ets;
            }
            internal set {
                this.ets = value;
            }
        }
        
        public TagnonCriticalExtension OptionalnonCriticalExtension {
            get {
                return this.ett;
            }
            internal set {
                this.ett = value;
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
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString etu;
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension {
                get {
                    return this.etu;
                }
                internal set {
                    this.etu = value;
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
