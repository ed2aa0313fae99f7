/*
 * Decodes a PDN disconnect request. After the EpsSmMessage base decode it skips 4 cursor units and
 * reads the mandatory linked EPS bearer identity. It then reads at most one protocol configuration
 * options element, which is stored behind a property with an internal setter.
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
	[DisplayName("PDN Disconnect Request")]
	[ParentMessage(new byte[] { 2, 210 }, typeof(EpsSmMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.EPS_L3_PDN_DISCONNECT_REQUEST)]
	public class PdnDisconnectRequest : EpsSmMessage
	{
		private IeLinkedEPSBearerIdentity linkedEpsBearer;
		private IeProtocolConfigurationOptions protocolConfigurationOptions;

		// Identification does not inspect the data: it hands this type to
		// DecodedMessage.InternalCreateMessage with the cursor and context unused.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PdnDisconnectRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PdnDisconnectRequest(identity, data);
		}

		protected PdnDisconnectRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeLinkedEPSBearerIdentity LinkedEPSBearer
		{
			get
			{
				return linkedEpsBearer;
			}
			internal set
			{
				linkedEpsBearer = value;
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
			// The bearer identity is read from the position left by this skip. Dropping the skip
			// or moving it after the identity decode shifts the position that every later read
			// uses.
			cursor.Move(4);
			IeLinkedEPSBearerIdentity linkedEPSBearer = new IeLinkedEPSBearerIdentity();
			linkedEPSBearer.Decode(frame, cursor, context);
			LinkedEPSBearer = linkedEPSBearer;
			// The loop runs at most two passes. The first pass decodes the options element when
			// the next 8 bits equal 39, and the second finds it non-null and stops. Without that
			// match, the first pass ends the loop and the property stays null.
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
