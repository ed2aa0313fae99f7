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
	[ParentMessage(new byte[] { 0x02, 0xD1 }, typeof(EpsSmMessage))]
	[Message(MessageIdentity.PDN_CONNECTIVITY_REJECT_V11A0)]
	[DisplayName("PDN Connectivity Reject")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class PdnConnectivityReject : EpsSmMessage
	{
		private IeESMCause _cause = null;
		private NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions _optionalProtocolConfigOpt = null;
		private NORRIRA.Decoder.Messages.L3.IeGprsTimer3 _optionalT3396Value = null;
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PdnConnectivityReject));
		}
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PdnConnectivityReject(identity, data);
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
		public NORRIRA.Decoder.Messages.L3.IeGprsTimer3 OptionalT3396Value
		{
			get
			{
				return _optionalT3396Value;
			}

			internal set
			{
				_optionalT3396Value = value;
			}
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeESMCause esmCause = new IeESMCause();
			esmCause.Decode(frame, cursor, context);
			cause = esmCause;

			bool done = false;
			while (!done)
			{
				if (OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39u))
				{
					NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions iEProtocolConfigurationOptions = new NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions();
					iEProtocolConfigurationOptions.Decode(frame, cursor, context);
					OptionalProtocolConfigOpt = iEProtocolConfigurationOptions;
				}
				else if (OptionalT3396Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55u))
				{
					IeGprsTimer3 ieGprsTimer = new IeGprsTimer3();
					ieGprsTimer.Decode(frame, cursor, context);
					OptionalT3396Value = ieGprsTimer;
				}
				else
				{
					done = true;
				}
			}
		}
	}
}
