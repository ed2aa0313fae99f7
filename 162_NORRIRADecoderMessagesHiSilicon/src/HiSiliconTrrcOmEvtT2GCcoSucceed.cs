using System;
using System.Text;
using System.Transactions;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Member class  HiSiliconTrrcOmEvtT2GCcoSucceed.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)(64262))]
	[MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[ParentMessageAttribute(67905, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("T-RRC Event T2 G Cell Change Order Success")]

	public class HiSiliconTrrcOmEvtT2GCcoSucceed : HiSiliconReportedDataMessage
	{
		#region Members

		//NO members 

		#endregion

		#region Message Identification

		/// <summary>
		/// This method identifies the message.
		/// </summary>
		/// <param name="manager">The current hierarchy manager.</param>
		/// <param name="cursor">The cursor for the data frame.</param>
		/// <param name="data">The frame holding the data.</param>
		/// <param name="context">The context when Identify is called.</param>
		/// <returns>The message with message information set</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2GCcoSucceed));
		}

		/// <summary>
		/// This method creates the message.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The message data.</param>
		/// <returns>The message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtT2GCcoSucceed(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The MessageIdentity that identifies this class.</param>
		/// <param name="data">A data frame containing the message.</param>
		protected HiSiliconTrrcOmEvtT2GCcoSucceed(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		#endregion

		#region Decoding
		/// <summary>
		/// Decodes the packet.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context to add exceptions and faults to</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);   // Decode inherited TransactionHeader

			//No data defined in the case 

		}
		#endregion
	}

}
