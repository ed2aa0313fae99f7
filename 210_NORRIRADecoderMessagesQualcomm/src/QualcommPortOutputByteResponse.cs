using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	// Message originally named this: 
	// Port Output Byte
	[Serializable]
	[MessageAttribute((MessageIdentity)26632)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(8, typeof(QualcommDiagnosticsResponseMessage))]
	[MessagePathAttribute("Debug;Qualcomm;Generic")]
	[DisplayName("Port Output Byte")]
	public class QualcommPortOutputByteResponse : QualcommDiagnosticsResponseMessage
	{
		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommPortOutputByteResponse));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommPortOutputByteResponse(identity, data);
		}

		protected QualcommPortOutputByteResponse (MessageIdentity identity, Frame data) : base(identity, data)
		{
			// Do nothing else...
		}

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
	}
}
