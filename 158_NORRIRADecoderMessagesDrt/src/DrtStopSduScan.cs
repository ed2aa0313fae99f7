namespace NORRIRA.Decoder.Messages.Drt {
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("DRT Stop SDU Scan")]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x10c, typeof(DrtMessage))]
    [MessageAttribute(((MessageIdentity)(0x7224)))]
    public class DrtStopSduScan : DrtMessage {
        
        private ushort _TaskId;
        
        /// <summary>
        /// Custom code for identifying a specific message
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof(DrtStopSduScan));
        }
        
        /// <summary>
        /// Custom code for creating a specific message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new DrtStopSduScan(identity, data);
        }
        
        protected DrtStopSduScan(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        /// <summary>
        /// TaskId
        /// </summary>
        public ushort TaskId {
            get {
                return this._TaskId;
            }
            internal set {
                this._TaskId = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
