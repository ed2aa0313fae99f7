using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [Message((MessageIdentity)58396)]
    [ParentMessage(5975, typeof(QualcommLogrecordMessage))]
    [DisplayName("eMBMS Service Layer Session")]
    public class QualcommEmbmsServiceLayerSession : QualcommLogrecordMessage
    {
        
        private byte version;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsServiceLayerSession));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommEmbmsServiceLayerSession(identity, data);
        }

        protected QualcommEmbmsServiceLayerSession(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return this.version;
            }
            internal set
            {
                this.version = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
			this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
