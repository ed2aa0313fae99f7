using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : UL Schedule Statistic Information Request
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("UL Schedule Statistic Information Request")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages") ]
	[ Message(MessageIdentity.HiSiliconLteUlScheduleStatisticInformationRequest) ]//65441
	[ ParentMessageAttribute(813826051, typeof(HiSiliconCommandRequestMessage)) ]
	public class HiSiliconLteUlScheduleStatisticInformationRequest : HiSiliconCommandRequestMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteUlScheduleStatisticInformationRequest));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconLteUlScheduleStatisticInformationRequest(identity, data);
		}

		protected HiSiliconLteUlScheduleStatisticInformationRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		private ushort _enable;

		/// <summary>
		/// Enable
		/// <para>Display name : Enable</para>
		/// </summary>
		public ushort Enable
		{
			get
			{
				return _enable;
			}
			internal set
			{
				
				_enable = value;
				
			}
		}

		private ushort _reportPeriod;

		/// <summary>
		/// Report Period
		/// <para>Display name : Report Period</para>
		/// </summary>
		public ushort ReportPeriod
		{
			get
			{
				return _reportPeriod;
			}
			internal set
			{
				
				_reportPeriod = value;
				
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				this.Enable = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		
			{
				this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		
		}
	}
}
