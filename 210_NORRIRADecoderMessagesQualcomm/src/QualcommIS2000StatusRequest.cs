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
	// IS2000 Status Request
	[Serializable]
	[MessageAttribute((MessageIdentity)27984)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(112, typeof(QualcommDiagnosticsRequestMessage))]
	[DisplayName("IS2000 Status Request")]
	public class QualcommIS2000StatusRequest : QualcommDiagnosticsRequestMessage
	{
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommIS2000StatusRequest));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommIS2000StatusRequest(identity, data);
		}

		protected QualcommIS2000StatusRequest (MessageIdentity identity, Frame data) : base(identity, data)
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
