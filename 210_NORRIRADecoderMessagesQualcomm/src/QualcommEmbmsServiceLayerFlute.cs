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
    [Message(MessageIdentity.QualcommEmbmsServiceLayerFlute)]
    [DisplayName("eMBMS Service Layer Flute")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [ParentMessage(5976, typeof(QualcommLogrecordMessage))]
    [Serializable]
    public class QualcommEmbmsServiceLayerFlute : QualcommLogrecordMessage
    {
        #region RecordDecoder members
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsServiceLayerFlute));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEmbmsServiceLayerFlute(identity, data);
        }
        
        protected QualcommEmbmsServiceLayerFlute( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base( identity, data)
        {
        }
        #endregion
        #region Data Members
        private byte m_version;
        #endregion
        #region Properties
        
        #region Message Contents
        public byte Version
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }
        #endregion
        #endregion
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor,context);
        
                Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    
    }
}
