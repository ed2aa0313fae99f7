using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("RDCH Frame Information")]
    [ParentMessageAttribute(4289, typeof(QualcommCdmaLogrecordMessage))]
    [MessageAttribute(((MessageIdentity)(27073)))]
    public class QualcommRdchFrameInformation : QualcommCdmaLogrecordMessage {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommRdchFrame_SubRecord> m_rdchSubRecords;
        
        private byte m_frameOffset;
        
        private byte m_numSubRecords;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRdchFrameInformation));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommRdchFrameInformation(identity, data);
        }
        
        protected QualcommRdchFrameInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public byte FrameOffset {
            get {
                return m_frameOffset;
            }
            internal set {
                m_frameOffset = value;
            }
        }
        
        public byte NumSubRecords {
            get {
                return m_numSubRecords;
            }
            internal set {
                m_numSubRecords = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommRdchFrame_SubRecord> RdchSubRecords {
            get {
                if ((m_rdchSubRecords == null)) {
                    m_rdchSubRecords = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommRdchFrame_SubRecord>(new System.Collections.Generic.List<IeQualcommRdchFrame_SubRecord>());
                }
                return m_rdchSubRecords;
            }
            internal set {
                m_rdchSubRecords = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            FrameOffset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumSubRecords = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #line hidden
            System.Collections.Generic.List<IeQualcommRdchFrame_SubRecord> tempList;
            int initialSize;
            if ((((uint)(NumSubRecords)) > 256)) {
                initialSize = 256;
            }
            else {
                initialSize = NumSubRecords;
            }
            tempList = new System.Collections.Generic.List<IeQualcommRdchFrame_SubRecord>(initialSize);
            for (int i = 0; ((i < 256) 
                        && (i < NumSubRecords)); i++) {
                IeQualcommRdchFrame_SubRecord obj = new IeQualcommRdchFrame_SubRecord();
                obj.Decode(frame, cursor, context);
                tempList.Add(obj);
            }
            RdchSubRecords = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommRdchFrame_SubRecord>(tempList);
            #line default
        }
    }
}
