namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_vaa0ext_IEs {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeRB_IdentityList Optionalum_RLC_ReEstablishmentRBList {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // uses_optional_bitmap: True
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRB_IdentityList localOptionalum_RLC_ReEstablishmentRBList = new IeRB_IdentityList();
                localOptionalum_RLC_ReEstablishmentRBList.Decode(frame, cursor, context);
                this.Optionalum_RLC_ReEstablishmentRBList = localOptionalum_RLC_ReEstablishmentRBList;
            }
        }
    }
}
