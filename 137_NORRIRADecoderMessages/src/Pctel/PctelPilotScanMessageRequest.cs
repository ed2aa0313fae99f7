namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using Identities = NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    
    
    [MessageAttribute(((Identities.MessageIdentity)(12072)))]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(518)),
            ((ushort)(1))}, typeof(PctelMessage))]
    [MessagePathAttribute("Mode Reports;PCTEL")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Pilot Scan Message Request")]
    public class PctelPilotScanMessageRequest : PctelMessage {
        
        private global::System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_pilots;
        
        private byte bca;
        
        private ushort bcb;
        
        private ushort bcc;
        
        private PctelBandCodes bcd;
        
        private ushort bce;
        
        private ushort bcf;
        
        private ushort bcg;
        
        private byte bch;
        
        private byte bci;
        
        private byte bcj;
        
        private byte bck;
        
        private ushort bcl;
        
        private ushort bcm;
        
        public byte ReturnBlock {
            get {
                return this.bca;
            }
            internal set {
                this.bca = value;
            }
        }
        
        public ushort ScanNumber {
            get {
                return this.bcb;
            }
            internal set {
                this.bcb = value;
            }
        }
        
        public ushort NumberOfPilots {
            get {
                return this.bcc;
            }
            internal set {
                this.bcc = value;
            }
        }
        
        public PctelBandCodes BandToUse {
            get {
                return this.bcd;
            }
            internal set {
                this.bcd = value;
            }
        }
        
        public ushort ProtocolToScan {
            get {
                return this.bce;
            }
            internal set {
                this.bce = value;
            }
        }
        
        public ushort DataMode {
            get {
                return this.bcf;
            }
            internal set {
                this.bcf = value;
            }
        }
        
        public ushort Channel {
            get {
                return this.bcg;
            }
            internal set {
                this.bcg = value;
            }
        }
        
        public byte ChannelStyle {
            get {
                return this.bch;
            }
            internal set {
                this.bch = value;
            }
        }
        
        public byte TimeOffset {
            get {
                return this.bci;
            }
            internal set {
                this.bci = value;
            }
        }
        
        public byte CorrelationTaps {
            get {
                return this.bcj;
            }
            internal set {
                this.bcj = value;
            }
        }
        
        public byte TimingMode {
            get {
                return this.bck;
            }
            internal set {
                this.bck = value;
            }
        }
        
        public ushort ChipWindowSize {
            get {
                return this.bcl;
            }
            internal set {
                this.bcl = value;
            }
        }
        
        public ushort PnTreshhold {
            get {
                return this.bcm;
            }
            internal set {
                this.bcm = value;
            }
        }
        
        public global::System.Collections.ObjectModel.ReadOnlyCollection<ushort> Pilots {
            get {
                if ((this.m_pilots == null)) {
                    this.m_pilots = new global::System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new global::System.Collections.Generic.List<ushort>());
                }
                return this.m_pilots;
            }
            internal set {
                this.m_pilots = value;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelPilotScanMessageRequest));
        }
        
        protected static new Message CreateMessage(Identities.MessageIdentity identity, Frame data) {
            return new PctelPilotScanMessageRequest(identity, data);
        }
        
        protected PctelPilotScanMessageRequest(Identities.MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.ReturnBlock = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            this.ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.ScanNumber > 254)) {
                context.AddRangeFaultWarning("EMPSL: Pilot Scan Message Request, ScanNumber value out of range", ScanNumber, 
                        "Existing value will be used", ((cursor.BitPosition - 16)), ((cursor.BitPosition - 1)));
            }
            this.NumberOfPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.NumberOfPilots > 512)) {
                context.AddRangeFaultWarning("EMPSL: Pilot Scan Message Request, NumberOfPilots value out of range", NumberOfPilots, 
                        "Forced to 512", ((cursor.BitPosition - 16)), ((cursor.BitPosition - 1)));
            }
            uint ControlledEnumerationUInt32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.BandToUse = ((PctelBandCodes)(ControlledEnumerationUInt32));
            this.ProtocolToScan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.CorrelationTaps = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ChipWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            this.PnTreshhold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int index = 0;
            System.Collections.Generic.List<ushort> tmp = new System.Collections.Generic.List<ushort>(Math.Min(512, (int)NumberOfPilots));
            while (((index < 512) 
                        && (index < NumberOfPilots))) {
                tmp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                index = (index + 1);
            }
            this.Pilots = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(tmp);
        }
    }
}
