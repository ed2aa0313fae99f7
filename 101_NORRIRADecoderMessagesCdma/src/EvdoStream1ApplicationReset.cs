#region Using directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using ComponentModel = System.ComponentModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)27758)]
	[ComponentModel::DisplayName("Reset Message")]
	[ParentMessage(new byte[] { 21, 0 }, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
	public class EvdoStream1ApplicationReset : EvdoSignalingMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationReset));
		}
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoStream1ApplicationReset(identity, data);
		}
		
		protected EvdoStream1ApplicationReset(MessageIdentity identity, Frame data)
			: 	base(identity, data)
		{
		}

		public override Layer3Protocol Protocol
		{
			get
			{ return Layer3Protocol.EvdoStream1; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
