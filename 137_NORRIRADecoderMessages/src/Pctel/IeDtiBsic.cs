namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDtiBsic {
        
        private System.UInt16 fieldbsic;
        
        public System.UInt16 bsic {
            get {
                return this.fieldbsic;
            }
            internal set {
                this.fieldbsic = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.bsic = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
