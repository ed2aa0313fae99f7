using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Security Mode Reject")]
	[Message((MessageIdentity)9567)]
	[ParentMessage(new byte[]
	{
		7,
		95
	}, typeof(EpsMmMessage))]
	public class SecurityModeReject : EpsMmMessage
	{
		private IeEmmCause emmCauseValue;

		public IeEmmCause EmmCause
		{
			get
			{
				return this.emmCauseValue;
			}
			internal set
			{
				this.emmCauseValue = value;
			}
		}

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SecurityModeReject));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SecurityModeReject(identity, data);
		}

		protected SecurityModeReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeEmmCause emmCause = new IeEmmCause();
			emmCause.Decode(frame, cursor, context);
			this.EmmCause = emmCause;
		}
	}
}
