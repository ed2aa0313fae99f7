/*
 * Defines the GSM CCCH parameter confirmation as a response message with no fields of its own. It
 * is identified and created through the same static hooks as the other messages, and everything it
 * exposes comes from its base class.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[Message(MessageIdentity.HiSiliconCcchParameterCnf)]
	[DisplayName("GSM CCCH Parameter Confirmation")]
	[ParentMessage(22340894, typeof(HiSiliconCommandResponseMessage))]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconCcchParameterCnf : HiSiliconCommandResponseMessage 
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCcchParameterCnf));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconCcchParameterCnf(identity, data);
		}

		protected HiSiliconCcchParameterCnf(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Adds nothing to the base decode, so the cursor moves only as far as the base moves it.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
