using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon{
	/// <summary>
	/// Message that provides decoding for the RRC Protocol State Request message.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.HiSiliconRrcProtocolStateRequestId)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[ParentMessage(3462, typeof(HiSiliconCommandRequestMessage))]
	[DisplayName("RRC Protocol State Request")]
	public class HiSiliconRrcProtocolStateRequest : HiSiliconCommandRequestMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcProtocolStateRequest));
		}
		/// <summary>
		/// Creates a HiSiliconRrcProtocolStateRequest message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcProtocolStateRequest(identity, data);
		}
		/// <summary>
		/// Creates a HiSiliconRrcProtocolStateRequest message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		protected HiSiliconRrcProtocolStateRequest(MessageIdentity identity, Frame data) : base(identity, data)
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
