namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using Identities = NORRIRA.IdentityRepository;
    
    
    [MessageAttribute(((Identities.MessageIdentity)(12054)))]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(531)),
            ((ushort)(0))}, typeof(PctelMessage))]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("BCH/TopN Scan Message")]
    public class PctelBchTopNScanMessage : PctelMessage {
        
        private ushort bcn;
        
        private ushort bco;
        
        private ushort bcp;
        
        private ushort bcq;
        
        private PctelBchTopNScanMessage.TagCORRECT bcr;
        
        public ushort Status {
            get {
                return this.bcn;
            }
            internal set {
                this.bcn = value;
            }
        }
        
        public ushort Length {
            get {
                return this.bco;
            }
            internal set {
                this.bco = value;
            }
        }
        
        public ushort REMAINING_CAPACITY {
            get {
                return this.bcp;
            }
            internal set {
                this.bcp = value;
            }
        }
        
        public ushort REMAINING_CAPACITY_ELEMENT_LENGTH {
            get {
                return this.bcq;
            }
            internal set {
                this.bcq = value;
            }
        }
        
        public PctelBchTopNScanMessage.TagCORRECT OptionalCORRECT {
            get {
                return this.bcr;
            }
            internal set {
                this.bcr = value;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelBchTopNScanMessage));
        }
        
        protected static new Message CreateMessage(Identities.MessageIdentity identity, Frame data) {
            return new PctelBchTopNScanMessage(identity, data);
        }
        
        protected PctelBchTopNScanMessage(Identities.MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.REMAINING_CAPACITY = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.REMAINING_CAPACITY_ELEMENT_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (((Status == 0) 
                        || ((Status > 127) 
                        && (Status < 256)))) {
                PctelBchTopNScanMessage.TagCORRECT optional = new PctelBchTopNScanMessage.TagCORRECT();
                optional.Decode(frame, cursor, context);
                OptionalCORRECT = optional;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT {
            
            private ushort bcs;
            
            private ushort bct;
            
            private ushort bcu;
            
            public ushort ScanNumber {
                get {
                    return this.bcs;
                }
                internal set {
                    this.bcs = value;
                }
            }
            
            public ushort NumberPilots {
                get {
                    return this.bct;
                }
                internal set {
                    this.bct = value;
                }
            }
            
            public ushort NumberRemaining {
                get {
                    return this.bcu;
                }
                internal set {
                    this.bcu = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
