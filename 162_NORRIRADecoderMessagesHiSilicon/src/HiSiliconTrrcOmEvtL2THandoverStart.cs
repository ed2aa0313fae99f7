using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon{
	/// <summary>
	/// Message that provides decoding for the T-RRC Event L2 T Handover Start message.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.HiSiliconTrrcOmEvtL2THandoverStartId)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[ParentMessage(67877, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("T-RRC Event L2 T Handover Start")]
	public class HiSiliconTrrcOmEvtL2THandoverStart : HiSiliconReportedDataMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtL2THandoverStart));
		}
		/// <summary>
		/// Creates a HiSiliconTrrcOmEvtL2THandoverStart message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtL2THandoverStart(identity, data);
		}
		/// <summary>
		/// Creates a HiSiliconTrrcOmEvtL2THandoverStart message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		protected HiSiliconTrrcOmEvtL2THandoverStart(MessageIdentity identity, Frame data) : base(identity, data)
		{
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
		}
	};
};
