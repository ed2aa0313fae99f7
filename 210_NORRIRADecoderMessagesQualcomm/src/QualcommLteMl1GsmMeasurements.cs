namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [System.ComponentModel.DisplayNameAttribute("ML1 GSM Measurements")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(43673)))]
    [ParentMessageAttribute(45469, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteMl1GsmMeasurements : QualcommLteLogrecordMessage {
        
        private ReadOnlyCollection<IeIdleModeLogSubpacketStructure> m_subpackets;
        
        private byte m_version;
        
        private byte m_numberSubpackets;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1GsmMeasurements));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteMl1GsmMeasurements(identity, data);
        }
        
        protected QualcommLteMl1GsmMeasurements(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        public byte Version {
            get {
                return this.m_version;
            }
            internal set {
                this.m_version = value;
            }
        }
        public byte NumberSubpackets {
            get {
                return this.m_numberSubpackets;
            }
            internal set {
                this.m_numberSubpackets = value;
            }
        }
        public ReadOnlyCollection<IeIdleModeLogSubpacketStructure> Subpackets {
            get {
                if ((this.m_subpackets == null)) {
                    this.m_subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(new System.Collections.Generic.List<IeIdleModeLogSubpacketStructure>());
                }
                return this.m_subpackets;
            }
            internal set {
                this.m_subpackets = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = frame.Data.ToByteBigEndian(cursor);
            if (((this.Version < ((byte)(1))) || (this.Version > ((byte)(1))))) {
                context.AddRangeFaultWarning("The version of the ML1 GSM Measurements message is unknown.", this.Version, "Expected to be Version 1.", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            this.NumberSubpackets = frame.Data.ToByteBigEndian(cursor);
            cursor.Move(16);
            int x;
            if ((this.NumberSubpackets > 256)) {
                x = 256;
            }
            else {
                x = this.NumberSubpackets;
            }
            System.Collections.Generic.List<IeIdleModeLogSubpacketStructure> l = new System.Collections.Generic.List<IeIdleModeLogSubpacketStructure>(x);
            for (int i = 0; ((i < 256) && (i < this.NumberSubpackets)); i = (i + 1)) {
                IeIdleModeLogSubpacketStructure subpacket = new IeIdleModeLogSubpacketStructure();
                subpacket.Decode(frame, cursor, context);
                l.Add(subpacket);
            }
            this.Subpackets = new ReadOnlyCollection<IeIdleModeLogSubpacketStructure>(l);
        }
    }
}
