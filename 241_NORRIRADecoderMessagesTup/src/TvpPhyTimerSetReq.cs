using System;
using NORRIRA.Core;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message TvpPhyTimerSetReq.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message((MessageIdentity)20762)]
	[ParentMessage(new byte[]
	{
		29,
		0
	}, typeof(GenericIframe))]
	[DisplayName("Phy Timer Request")]
	public partial class TvpPhyTimerSetReq : GenericIframe
	{
		protected TvpPhyTimerSetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyTimerSetReq));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpPhyTimerSetReq(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
