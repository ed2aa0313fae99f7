namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	[ParentMessage((byte)0x04, typeof(QualcommDiagnosticsResponseMessage)) ]
	[Message((MessageIdentity)26628)]
    [DisplayName("Memory Peek DWord")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommMemoryPeekDwordResponse : QualcommDiagnosticsResponseMessage
    {
        [Internal]
        public override bool Internal
        {
            get 
            {
                return true;
            }
        }

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMemoryPeekDwordResponse));
        }
        
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMemoryPeekDwordResponse(identity, data);
        }
        
		protected QualcommMemoryPeekDwordResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

		
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

        }
		
    }
}
