using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[ParentMessage(new byte[] { 0x02, 0xC7 }, typeof(EpsSmMessage))]
	[Message(MessageIdentity.ACTIVATE_DEDICATED_EPS_BEARER_CONTEXT_REJECT_V11A0)]
	[DisplayName("Activate Dedicated EPS Bearer Context Reject")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ActivateDedicatedEpsBearerContextReject : EpsSmMessage
	{
		private IeESMCause _cause = null;
		private NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions _optionalProtocolConfigOpt = null;
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateDedicatedEpsBearerContextReject));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ActivateDedicatedEpsBearerContextReject(identity, data);
		}
		protected ActivateDedicatedEpsBearerContextReject(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public IeESMCause cause
		{
			get
			{
				return _cause;
			}

			internal set
			{
				_cause = value;
			}
		}
		public NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions OptionalProtocolConfigOpt
		{
			get
			{
				return _optionalProtocolConfigOpt;
			}

			internal set
			{
				_optionalProtocolConfigOpt = value;
			}
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeESMCause esmCause = new IeESMCause();
			esmCause.Decode(frame, cursor, context);
			cause = esmCause;

			bool flag = false;
			while (!flag)
			{
				if (OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39u))
				{
					NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions iEProtocolConfigurationOptions = new NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions();
					iEProtocolConfigurationOptions.Decode(frame, cursor, context);
					OptionalProtocolConfigOpt = iEProtocolConfigurationOptions;
				}
				else
				{
					flag = true;
				}
			}
		}
	}
}
