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
	/// Member class  HiSiliconGPRSStatusGASMEASInd.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)(64588))]
	[MessagePathAttribute(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[ParentMessageAttribute(22340917, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("GPRS Status Gas Meas Info")]

	public class HiSiliconGPRSStatusGASMEASInd : HiSiliconReportedDataMessage
	{
		#region Members

		private short mcMeanBEP;
		private short mcBEPVariantCoefficient;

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusGASMEASInd));
		}

		/// <summary>
		/// This method creates the message.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The message data.</param>
		/// <returns>The message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGPRSStatusGASMEASInd(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The MessageIdentity that identifies this class.</param>
		/// <param name="data">A data frame containing the message.</param>
		protected HiSiliconGPRSStatusGASMEASInd(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		#endregion

		#region Decoding

		/// <summary>
		/// Mean Bep
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public short MeanBEP
		{
			get
			{
				return mcMeanBEP;
			}

			internal set
			{
				mcMeanBEP = value;
			}

		}

		/// <summary>
		/// Bep Variant Coefficient
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public short BEPVariantCoefficient
		{
			get
			{
				return mcBEPVariantCoefficient;
			}

			internal set
			{
				mcBEPVariantCoefficient = value;
			}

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

			MeanBEP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

			BEPVariantCoefficient = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

		}
		#endregion
	}

}
