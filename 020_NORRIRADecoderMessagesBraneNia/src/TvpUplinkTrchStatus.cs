using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decoder class for the 'Uplink TrCH Status' message.
	/// </summary>
	[MessageAttribute((MessageIdentity)20905)]
	[ParentMessage(770, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Uplink TrCH Status")]
	[MessagePath("Mode Reports;BraneNia")]
	public class TvpUplinkTrchStatus : NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage
	{

		/// <summary>
		/// Internal class, Identifies this message. The identification is largely based on the protocol and 
		/// message type (specified in the MessageAttribute and ParentMessageAttribute above).
		/// However, this method can be used if the basic identification is not accurate enough, which it isn't in this case.
		/// Additional knowledge of the message content can be used for finer grained identification.
		/// </summary>
		/// <param name="manager">The <see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> </param>
		/// <param name="cursor">Current cursor</param>
		/// <param name="data">Current data frame</param>
		/// <param name="context">Current <see cref="MessageIdentificationContext"/>.</param>
		/// <returns>A message object containing the message definition if found. Otherwise an ErrorMessage detailing the error.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpUplinkTrchStatus));
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpUplinkTrchStatus(identity, data);
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected TvpUplinkTrchStatus(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		private ReadOnlyCollection<ushort> m_tFCIList;

		/// <summary>
		/// Contain the TFCI frame values for radio frames that were sucessfully decoded during the reporting period Values range from 0 to 1023.
		/// </summary>
		public ReadOnlyCollection<ushort> TFCIList
		{
			get
			{
				if (m_tFCIList == null)
				{
					m_tFCIList = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_tFCIList;
			}
			internal set
			{
				m_tFCIList = value;
			}
		}

		/// <summary>
		/// Decoding function for TvpUplinkTrchStatus. This function controls the actual decoding of the information.
		/// </summary>
		/// <param name="frame">Current data frame.</param>
		/// <param name="cursor">Current position in data frame.</param>
		/// <param name="context">Decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode parent message(s) (if any)
			base.DecodeMessage(frame, cursor, context);
			List<ushort> t__TFCIList_Temp;
			t__TFCIList_Temp = new List<ushort>(20);
			for (Int32 t_1i = 0; t_1i < 20; t_1i++)
			{
				if (cursor.BitsLeft <= 15)
				{
					break;
				}
				t__TFCIList_Temp.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			TFCIList = new ReadOnlyCollection<ushort>(t__TFCIList_Temp);
		}
	}
}
