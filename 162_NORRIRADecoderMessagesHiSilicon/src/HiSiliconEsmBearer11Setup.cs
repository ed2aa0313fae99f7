/*
 * Defines the ESM bearer 11 setup event as a reported-data message that carries no payload fields
 * of its own. The static identify and create hooks produce the instance, and decoding is left
 * entirely to the base class.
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
	[Message(MessageIdentity.HiSiliconEsmBearer11Setup)]
	[DisplayName("ESM Bearer 11 Setup")]
	[ParentMessage(66945, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconEsmBearer11Setup : HiSiliconReportedDataMessage 
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer11Setup));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEsmBearer11Setup(identity, data);
		}

		protected HiSiliconEsmBearer11Setup(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Only delegates to the base, so this message exposes nothing beyond the base fields and
		/// leaves the cursor wherever the base puts it.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
