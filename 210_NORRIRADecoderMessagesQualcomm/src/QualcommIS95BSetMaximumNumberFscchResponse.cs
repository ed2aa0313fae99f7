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
    [MessagePath("Debug;Qualcomm;CDMA-1xEVDO")]
    [Message((MessageIdentity)26711)]
    [ParentMessage((byte)87, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("IS95B Set Maximum Number FSCCH")]
    public class QualcommIS95BSetMaximumNumberFscchResponse : QualcommDiagnosticsResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommIS95BSetMaximumNumberFscchResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommIS95BSetMaximumNumberFscchResponse(identity, data);
        }

        protected QualcommIS95BSetMaximumNumberFscchResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
        }
    }
}
