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
	[ParentMessage(new byte[] { 0x02, 0xC2 }, typeof(EpsSmMessage))]
	[Message(MessageIdentity.ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_ACCEPT_V11A0)]
	[DisplayName("Activate Default EPS Bearer Context Accept")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ActivateDefaultEpsBearerContextAccept : EpsSmMessage
	{
		private NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions _optionalProtocolConfigOpt = null;
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateDefaultEpsBearerContextAccept));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ActivateDefaultEpsBearerContextAccept(identity, data);
		}
		protected ActivateDefaultEpsBearerContextAccept(MessageIdentity identity, Frame data) : base(identity, data)
		{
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
