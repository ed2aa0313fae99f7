using System;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommNorriraSirLogReport)]
    [DisplayName("NORRIRA SIR Log")]
    [ParentMessage(2990, typeof(QualcommWcdmaLogrecordMessage))]
    [Serializable]
    public class QualcommNorriraSirLogReport : QualcommWcdmaLogrecordMessage
    {
        #region RecordDecoder members
        
        #region new methods
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraSirLogReport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraSirLogReport(identity, data);
        }
        #endregion
        
        protected QualcommNorriraSirLogReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        private short m_sirX100;
        private short m_sirTargetX100;
        #endregion
        #region Properties
        
        #region Message Contents
        public short SIR_x100
        {
            get
            {
                return this.m_sirX100;
            }
            internal set
            {
                this.m_sirX100 = value;
            }
        }

        public short SIR_TARGET_x100
        {
            get
            {
                return this.m_sirTargetX100;
            }
            internal set
            {
                this.m_sirTargetX100 = value;
            }
        }
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        
            SIR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            SIR_TARGET_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    
    }
}
