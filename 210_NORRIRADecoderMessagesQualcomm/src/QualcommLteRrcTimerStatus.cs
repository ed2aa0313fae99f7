using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region RRC related enums

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum LteRrcTimerStateEnum
	{
		[Description("Stop")] Stop = 0x00,
		[Description("Start")] Start = 0x01,
		[Description("Expired")] Expired = 0x02,
	}
	#endregion
	
	#region QualcommLteRrcTimerStatusEvent
	
	[Serializable]
	[Message((MessageIdentity)Qualcomm_msgs.LTE_RRC_TIMER_STATUS_CHANGE)]
	[ParentMessage((int)Qualcomm_events.LTE_RRC_TIMER_STATUS_CHANGE, typeof(QualcommEventReportResponseMessage))]
	[MessagePath("Mode Reports;Qualcomm;LTE;Events")]
	[DisplayName("LTE RRC Timer Status Event")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommLteRrcTimerStatusEvent  : QualcommEventReportResponseMessage
	{
		
		#region Attributes
		
		private byte timer;
		
		private ulong timerValue;
		
		private LteRrcTimerStateEnum timerStateEnum;
		
		#endregion
		
		#region Message identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
			MessageIdentificationContext context)
		{
			return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof (QualcommLteRrcTimerStatusEvent));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteRrcTimerStatusEvent(identity, data);
		}
		
		protected QualcommLteRrcTimerStatusEvent(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Properties
		
		public byte Timer
		{
			get
			{
				return this.timer;
			}
			internal set
			{
				this.timer = value;
			}
		}
		
		public ulong TimerValue
		{
			get
			{
				return this.timerValue;
			}
			internal set
			{
				this.timerValue = value;
			}
		}
		
		public LteRrcTimerStateEnum TimerStateEnum
		{
			get
			{
				return this.timerStateEnum;
			}
			internal set
			{
				this.timerStateEnum = value;
			}
		}
		
		#endregion
		
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
			Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Timer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.TimerValue = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			int i = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.TimerStateEnum = (LteRrcTimerStateEnum)i;
		}
		#endregion
		
	}
	#endregion
	
}
#pragma warning restore 1591
