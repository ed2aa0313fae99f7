/*
 * Defines the LTE barred-cell access confirmation as a command response with no fields of its own.
 * The static hooks create it from a frame, and decoding goes no further than the base response.
 * The protected constructor means instances come only through CreateMessage or subclasses.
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
	[Message(MessageIdentity.HiSiliconLteBarrCellAccessConfirmation)]
	[DisplayName("Lte Barr Cell Access Confirmation")]
	[ParentMessage(3478, typeof(HiSiliconCommandResponseMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconLteBarrCellAccessConfirmation : HiSiliconCommandResponseMessage 
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteBarrCellAccessConfirmation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLteBarrCellAccessConfirmation(identity, data);
		}

		protected HiSiliconLteBarrCellAccessConfirmation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Delegating unchanged to the base keeps the cursor exactly where the base response leaves
		/// it.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
