using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.Message((MessageIdentity) 64535), MessageIdentification.ParentMessage(22144342, typeof (HiSiliconCommandRequestMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GPRS SNDCP Data Throughput Downlink Request")]
	public class HiSiliconGuGprsSndcpDataThroughputDownlinkRequest : HiSiliconCommandRequestMessage
	{
		#region Private Variables
		
		private GuSwitch m_guSwitch;
		private ushort m_reportPeriod;
		
		#endregion
		
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsSndcpDataThroughputDownlinkRequest));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuGprsSndcpDataThroughputDownlinkRequest(identity, data);
		}
		
		protected HiSiliconGuGprsSndcpDataThroughputDownlinkRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		
		#region Public Interface
		
		
		/// <summary>
		/// Gets GU Switch
		/// </summary>
		public GuSwitch GuSwitch
		{
			get
			{
				return m_guSwitch;
			}
			internal set
			{
				m_guSwitch = value;
			}
		}
		
		/// <summary>
		/// Gets Report Period
		/// </summary>
		public ushort ReportPeriod
		{
			get
			{
				return m_reportPeriod;
			}
			internal set
			{
				m_reportPeriod = value;
			}
		}
		
		#endregion
		
		#region Decoding
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			GuSwitch = (GuSwitch) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			cursor.Move(8);
			ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (ReportPeriod < 500 || ReportPeriod > 2000)
			{
				
				context.AddRangeFaultWarning(Res.MeasuredValue, ReportPeriod, Res.Range, cursor.BitPosition -16, cursor.BitPosition -1);
			}
		
		}
		
		#endregion
	}
}
