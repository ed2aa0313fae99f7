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
    [MessagePath("Debug;Qualcomm;Generic")]
    [Message((MessageIdentity)26672)]
    [ParentMessage((byte)48, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("DIP Switch Set")]
    public class QualcommDipswitchSetResponse : QualcommDiagnosticsResponseMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDipswitchSetResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDipswitchSetResponse(identity, data);
        }

        protected QualcommDipswitchSetResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
        }
    }
}
