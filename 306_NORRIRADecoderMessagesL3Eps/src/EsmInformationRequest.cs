/*
 * Decodes an ESM information request, which carries no elements of its own. DecodeMessage only
 * runs the EpsSmMessage base decode, and the class declares no fields or properties.
 */
using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[Message(MessageIdentity.EPS_L3_ESM_INFORMATION_REQUEST)]
	[DisplayName("ESM Information Request")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 2, 217 }, typeof(EpsSmMessage))]
	public class EsmInformationRequest : EpsSmMessage
	{
		// The first method passes this type to DecodedMessage.InternalCreateMessage, and
		// CreateMessage builds the instance through the protected constructor.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EsmInformationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EsmInformationRequest(identity, data);
		}

		protected EsmInformationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
