using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	[Message(MessageIdentity.ViaCpGetalvoZoIdCmd)]
	[ParentMessage(1329, typeof(VIAEtsCommandMessage))]
	[DisplayName("CP Get Mobile ID Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpGetalvoZoIdCmd : VIAEtsCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpGetalvoZoIdCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpGetalvoZoIdCmd(identity, data);
		}

		protected ViaCpGetalvoZoIdCmd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

	[DisplayName("CP Status Request Command")]
	[Message(MessageIdentity.ViaCpStatusRequestCmd)]
	[ParentMessage(1002, typeof(VIAEtsCommandMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class ViaCpStatusRequestCmd : VIAEtsCommandMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpStatusRequestCmd));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpStatusRequestCmd(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
