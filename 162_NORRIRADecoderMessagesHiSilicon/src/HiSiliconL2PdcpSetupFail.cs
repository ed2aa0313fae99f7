/*
 * Defines the L2 PDCP setup failure event as a reported-data message with no extra fields.
 * Identification and creation go through the usual static hooks, and all decoding happens in the
 * base class.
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
	[Message(MessageIdentity.HiSiliconL2PdcpSetupFail)]
	[DisplayName("L2 PDCP Setup Fail")]
	[ParentMessage(66961, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconL2PdcpSetupFail : HiSiliconReportedDataMessage 
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpSetupFail));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2PdcpSetupFail(identity, data);
		}

		protected HiSiliconL2PdcpSetupFail(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// This override only calls the base, so a payload after the base fields is not read into
		/// this message.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
