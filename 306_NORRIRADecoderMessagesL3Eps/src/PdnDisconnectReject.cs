/*
 * Decodes a PDN disconnect reject. After the EpsSmMessage base decode it reads one mandatory ESM
 * cause element, then at most one protocol configuration options element. Unlike the request
 * messages beside it, it applies no cursor skip before its first element.
 */
using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[DisplayName("PDN Disconnect Reject")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.EPS_L3_PDN_DISCONNECT_REJECT)]
	[ParentMessage(new byte[] { 2, 211 }, typeof(EpsSmMessage))]
	public class PdnDisconnectReject : EpsSmMessage
	{
		private IeESMCause esmCause;
		private IeProtocolConfigurationOptions protocolConfigurationOptions;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PdnDisconnectReject));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PdnDisconnectReject(identity, data);
		}

		protected PdnDisconnectReject(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		// The lower-case name is kept as declared. Because the setter is internal, DecodeMessage
		// sets this value and callers outside the assembly can only read it.
		public IeESMCause cause
		{
			get
			{
				return esmCause;
			}
			internal set
			{
				esmCause = value;
			}
		}

		public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
		{
			get
			{
				return protocolConfigurationOptions;
			}
			internal set
			{
				protocolConfigurationOptions = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeESMCause iEEsmCause = new IeESMCause();
			iEEsmCause.Decode(frame, cursor, context);
			cause = iEEsmCause;
			// The loop decodes the options element only while it is still null and the next 8 bits
			// equal 39, so it runs at most two passes. A second options element or any other value
			// ends the loop and leaves what follows unread by this method.
			bool flag = false;
			while (!flag)
			{
				if (OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39u))
				{
					IeProtocolConfigurationOptions ieProtocolConfigurationOptions = new IeProtocolConfigurationOptions();
					ieProtocolConfigurationOptions.Decode(frame, cursor, context);
					OptionalProtocolConfigOpt = ieProtocolConfigurationOptions;
				}
				else
				{
					flag = true;
				}
			}
		}
	}
}
