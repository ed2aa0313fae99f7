namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.IdentityPctelMessageScanDataDrop)]
    [ParentMessageAttribute(new System.UInt16[] {
        ((System.UInt16)(0x0026)),
        ((System.UInt16)(0x0000))}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [DisplayNameAttribute("Scan Data Drop Message")]
    [Serializable()]
    public class PctelScanDataDropMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage {
        
        private PctelStatus fieldStatus;
        
        private System.UInt16 fieldMessageDroppedAutomatic;
        
        private System.UInt16 fieldMessageDroppedManual;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelScanDataDropMessage));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new PctelScanDataDropMessage(identity, data);
        }
        
        protected PctelScanDataDropMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public PctelStatus Status {
            get {
                return this.fieldStatus;
            }
            internal set {
                this.fieldStatus = value;
            }
        }
        
        public System.UInt16 MessageDroppedAutomatic {
            get {
                return this.fieldMessageDroppedAutomatic;
            }
            internal set {
                this.fieldMessageDroppedAutomatic = value;
            }
        }
        
        public System.UInt16 MessageDroppedManual {
            get {
                return this.fieldMessageDroppedManual;
            }
            internal set {
                this.fieldMessageDroppedManual = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            UInt32 local_Status = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.Status = ((PctelStatus)(local_Status));
            this.MessageDroppedAutomatic = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MessageDroppedManual = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
