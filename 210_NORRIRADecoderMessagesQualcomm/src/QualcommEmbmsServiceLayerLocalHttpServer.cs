namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(0xE41E)]
    [ParentMessageAttribute(5977, typeof(QualcommLogrecordMessage))]
    [DisplayName("eMBMS Service Layer Local HTTP Server")]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    public class QualcommEmbmsServiceLayerLocalHttpServer : QualcommLogrecordMessage
    {
        private Byte m_version;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsServiceLayerLocalHttpServer));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommEmbmsServiceLayerLocalHttpServer(identity, data);
        }
        
        protected QualcommEmbmsServiceLayerLocalHttpServer(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary> Get or set the value of Version - Version</summary>
        /// <value> The valid values of field Version are defined as follows:
        /// 	Value: 1				Description: Version	
        /// </value>
        public Byte Version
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
        
        protected internal override void DecodeMessage(
            NORRIRA.DataModel.DataFrame frame, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
