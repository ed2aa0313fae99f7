namespace NORRIRA.Decoder.Messages.Drt {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("DRT SDU Scan Data")]
    [MessagePathAttribute("Mode Reports;DRT")]
    [ParentMessageAttribute(0x10b, typeof(DrtMessage))]
    [MessageAttribute(((MessageIdentity)(0x7223)))]
    public partial class DrtSduScanData : DrtMessage {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDataRec> m_dataVec;
        
        private ushort _TaskId;
        
        private uint _nrRecords;
        
        /// <summary>
        /// Custom code for identifying a specific message
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof(DrtSduScanData));
        }
        
        /// <summary>
        /// Custom code for creating a specific message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new DrtSduScanData(identity, data);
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
        
        /// <summary>
        /// Number of Records
        /// </summary>
        public uint nrRecords {
            get {
                return this._nrRecords;
            }
            internal set {
                this._nrRecords = value;
            }
        }
        
        /// <summary>
        /// DataRec
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDataRec> DataVec {
            get {
                if ((this.m_dataVec == null)) {
                    this.m_dataVec = new System.Collections.ObjectModel.ReadOnlyCollection<IeDataRec>(new System.Collections.Generic.List<IeDataRec>());
                }
                return this.m_dataVec;
            }
            internal set {
                this.m_dataVec = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.nrRecords = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int numberOfItems;
            long remainingBytes = (((long)(frame.Length)) - (((long)(cursor.BitPosition)) / 8));
            if ((remainingBytes < 0)) {
                remainingBytes = 0;
            }
            if ((remainingBytes > 0x7fffffff)) {
                remainingBytes = 0x7fffffff;
            }
            if ((this.nrRecords <= remainingBytes)) {
                numberOfItems = ((int)(this.nrRecords));
            }
            else {
                numberOfItems = ((int)(remainingBytes));
            }
            System.Collections.Generic.List<IeDataRec> listOf_dataVec = new System.Collections.Generic.List<IeDataRec>(numberOfItems);
            for (int x = 0; (x 
                        < this.nrRecords); x = (x + 1)) {
                IeDataRec _dataVec = new IeDataRec();
                _dataVec.Decode(frame, cursor, context);
                listOf_dataVec.Add(_dataVec);
            }
            this.DataVec = new System.Collections.ObjectModel.ReadOnlyCollection<IeDataRec>(listOf_dataVec);
        }
    }
}
