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
	/// Message CSH_CHANNEL_DEDICATED_SET_RSP.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message((MessageIdentity)41361)]
	[ParentMessage(new byte[]
	{
		96,
		136
	}, typeof(GenericIframe))]
	[DisplayName("CSH_CHANNEL_DEDICATED_SET_RSP")]
	public class CshChannelDedicatedSetRsp : GenericIframe
	{
		private IeGenericResponseResult responseResult;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelDedicatedSetRsp));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CshChannelDedicatedSetRsp(identity, data);
		}

		protected CshChannelDedicatedSetRsp(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public IeGenericResponseResult result
		{
			get
			{
				return this.responseResult;
			}
			internal set
			{
				this.responseResult = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGenericResponseResult value = new IeGenericResponseResult();
			value.Decode(frame, cursor, context);
			this.result = value;
		}
	}
}
