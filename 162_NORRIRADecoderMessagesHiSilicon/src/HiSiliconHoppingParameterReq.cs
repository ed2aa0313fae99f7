using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon{
	/// <summary>
	/// Message that provides decoding for the GSM Hopping Parameter Request message.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.HiSiliconHoppingParameterReqId)]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[ParentMessage(22340889, typeof(HiSiliconCommandRequestMessage))]
	[DisplayName("GSM Hopping Parameter Request")]
	public class HiSiliconHoppingParameterReq : HiSiliconCommandRequestMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconHoppingParameterReq));
		}
		/// <summary>
		/// Creates a HiSiliconHoppingParameterReq message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		/// <returns>The message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconHoppingParameterReq(identity, data);
		}
		/// <summary>
		/// Creates a HiSiliconHoppingParameterReq message object from raw message data.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame</param>
		protected HiSiliconHoppingParameterReq(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		GuSwitch guSwitch;
		public GuSwitch GuSwitch
		{
			get { return guSwitch; }
			internal set { guSwitch = value; }
		}
		ushort reportPeriod;
		public ushort ReportPeriod
		{
			get { return reportPeriod; }
			internal set { reportPeriod = value; }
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
			int temp;
			temp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			GuSwitch = (GuSwitch)temp;
			cursor.Move(8);
			ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if( !(ReportPeriod >= 500) )
			{
				context.AddRangeFaultWarning("Report Period", ReportPeriod, " ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				return;
			}
			if( !(ReportPeriod <= 2000) )
			{
				context.AddRangeFaultWarning("Report Period", ReportPeriod, " ", cursor.BitPosition - 16, cursor.BitPosition - 1);
				return;
			}
		}
	};
};
