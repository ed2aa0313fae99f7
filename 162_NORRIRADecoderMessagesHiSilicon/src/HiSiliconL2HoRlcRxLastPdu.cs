using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Decoding class for the &quot;L2 HO RLC RX Last PDU&quot; message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("L2 HO RLC RX Last PDU")]
	[Message((MessageIdentity)64189)]
	[ParentMessage(67005, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	public class HiSiliconL2HoRlcRxLastPdu : HiSiliconReportedDataMessage
	{
		/// <summary>
		/// Identify the message.
		/// </summary>
		/// <param name="manager">The message decoding manager.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="data">The decoder frame.</param>
		/// <param name="context">The message decoding context.</param>
		/// <returns>Returns a new decoded message.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoRlcRxLastPdu));
		}

		/// <summary>
		/// Create the message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		/// <returns>Returns a new message instance.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2HoRlcRxLastPdu(identity, data);
		}

		/// <summary>
		/// Initializes a new message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		protected HiSiliconL2HoRlcRxLastPdu(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// Decode the message.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="context">The decoder context.</param>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
