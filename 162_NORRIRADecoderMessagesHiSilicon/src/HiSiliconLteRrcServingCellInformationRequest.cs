using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon{
	/// <summary>
	/// Message that provides decoding for the LTE RRC Serving Cell Information Request message.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.HiSiliconLteRrcServingCellInformationRequestId)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[ParentMessage(3465, typeof(HiSiliconCommandRequestMessage))]
	[DisplayName("LTE RRC Serving Cell Information Request")]
	public class HiSiliconLteRrcServingCellInformationRequest : HiSiliconCommandRequestMessage
	{
		/// <summary>
		/// Identifies the meesage.
		/// </summary>
		/// <param name="manager">The message Hierarchy manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The raw frame data.</param>
		/// <param name="context">The identification context.</param>
		/// <returns>The identified message.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteRrcServingCellInformationRequest));
		}
		/// <summary>
		/// Creates a HiSiliconLteRrcServingCellInformationRequest message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLteRrcServingCellInformationRequest(identity, data);
		}
		/// <summary>
		/// Creates a HiSiliconLteRrcServingCellInformationRequest message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		protected HiSiliconLteRrcServingCellInformationRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		StartSwitch32 startSwitch;
		public StartSwitch32 StartSwitch
		{
			get { return startSwitch; }
			internal set { startSwitch = value; }
		}
		/// <summary>
		/// Decodes the Message data.
		/// </summary>
		/// <param name="frame">The frame to decode from</param>
		/// <param name="cursor">The current position</param>
		/// <param name="context">The decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ulong temp;
			temp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			StartSwitch = (StartSwitch32)temp;
			cursor.Move(32);
		}
	};
};
