namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementReport_v970ext_IEs {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeMeasurementIdentityExt OptionalmeasurementIdentity {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // uses_optional_bitmap: True
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementIdentityExt localOptionalmeasurementIdentity = new IeMeasurementIdentityExt();
                localOptionalmeasurementIdentity.Decode(frame, cursor, context);
                this.OptionalmeasurementIdentity = localOptionalmeasurementIdentity;
            }
        }
    }
}
