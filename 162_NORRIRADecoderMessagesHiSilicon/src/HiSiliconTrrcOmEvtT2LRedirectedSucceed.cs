using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon{
	/// <summary>
	/// Message that provides decoding for the T-RRC Event T2 L Redirected Success message.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.HiSiliconTrrcOmEvtT2LRedirectedSucceedId)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[ParentMessage(67860, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("T-RRC Event T2 L Redirected Success")]
	public class HiSiliconTrrcOmEvtT2LRedirectedSucceed : HiSiliconReportedDataMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LRedirectedSucceed));
		}
		/// <summary>
		/// Creates a HiSiliconTrrcOmEvtT2LRedirectedSucceed message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtT2LRedirectedSucceed(identity, data);
		}
		/// <summary>
		/// Creates a HiSiliconTrrcOmEvtT2LRedirectedSucceed message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		protected HiSiliconTrrcOmEvtT2LRedirectedSucceed(MessageIdentity identity, Frame data) : base(identity, data)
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
