using System;
using System.ComponentModel;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decoder class for the 'Downlink DPCCH' message.
	/// </summary>
	[MessageAttribute((MessageIdentity)20918)]
	[ParentMessage(1794, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Downlink DPCCH")]
	public class TvpDownlinkDpcch : NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage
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
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcch));
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpDownlinkDpcch(identity, data);
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected TvpDownlinkDpcch(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		private System.UInt16 che;

		/// <summary>
		/// Index to Transmitter Power Control (TPC) along the Dedicated Physical Control Channel (DPCCH) per slot
		/// <p>The acceptable range of TPC is 0..48</p>
		/// </summary>
		public System.UInt16 TPC
		{
			get
			{
				return che;
			}
			internal set
			{
				che = value;
			}
		}

		private System.UInt16 chf;

		/// <summary>
		/// Bitmask of active slots during TPC transmissions on the uplink. A bit value of "1" means the slot is active; "0" means it is inactive. The least significant bit (bit 0) represents the first slot received. If uplink discontinuous transmission is disabled, the phone transmits all fifteen slots and the bitmask should always have the value of 0x7FFF. See 3GPP TS26.133 section 10.1.5.4
		/// <p>The acceptable range of the active slot mask is 0..32767</p>
		/// </summary>
		public System.UInt16 ActiveSlotMask
		{
			get
			{
				return chf;
			}
			internal set
			{
				chf = value;
			}
		}

		/// <summary>
		/// Decoding function for TvpDownlinkDpcch. This function controls the actual decoding of the information.
		/// </summary>
		/// <param name="frame">Current data frame.</param>
		/// <param name="cursor">Current position in data frame.</param>
		/// <param name="context">Decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode parent message(s) (if any)
			base.DecodeMessage(frame, cursor, context);

			TPC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			ActiveSlotMask = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
