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
    [MessageAttribute(MessageIdentity.IdentityPctelMessageStopScan)]
    [ParentMessageAttribute(new System.UInt16[] {
        ((System.UInt16)(0x0200)),
        ((System.UInt16)(0x0000))}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [DisplayNameAttribute("Stop Scan Message")]
    [Serializable()]
    public class PctelStopScanMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage {
        
        private PctelStatus fieldStatus;
        
        private System.UInt16 fieldScanNumber;
        
        private System.UInt16 fieldNumbRemaining;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelStopScanMessage));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new PctelStopScanMessage(identity, data);
        }
        
        protected PctelStopScanMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        
        public System.UInt16 ScanNumber {
            get {
                return this.fieldScanNumber;
            }
            internal set {
                this.fieldScanNumber = value;
            }
        }
        
        public System.UInt16 NumbRemaining {
            get {
                return this.fieldNumbRemaining;
            }
            internal set {
                this.fieldNumbRemaining = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            UInt32 local_Status = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.Status = ((PctelStatus)(local_Status));
            this.ScanNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumbRemaining = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
