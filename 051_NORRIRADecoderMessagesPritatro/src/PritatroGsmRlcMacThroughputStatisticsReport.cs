#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pritatro
{
	using System;
	using System.ComponentModel;
	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)33293), ParentMessage(new ushort[] {
		3,
		1038}, typeof(PritatroGeneralFormatMessage)), DisplayName("GSM RLC/MAC Throughput Statistics Report"), Serializable()]
	public class PritatroGsmRlcMacThroughputStatisticsReport : PritatroGeneralFormatMessage
	{
		private ushort m_throughputUl;
		private ushort m_framesTransmittedUl;
		private ushort m_repeatedFramesTransmittedUl;
		private ushort m_throughputDl;
		private ushort m_framesReceivedDl;
		private ushort m_repeatedFramesReceivedDl;
		private IeStopSyncPattern m_stopSyncPattern;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmRlcMacThroughputStatisticsReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroGsmRlcMacThroughputStatisticsReport(identity, data);
		}
		
		protected PritatroGsmRlcMacThroughputStatisticsReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public ushort Throughput_ul
		{
			get
			{
				return m_throughputUl;
			}
			
			internal set
			{
				m_throughputUl = value;
			}
		}
		
		
		public ushort FramesTransmitted_ul
		{
			get
			{
				return m_framesTransmittedUl;
			}
			
			internal set
			{
				m_framesTransmittedUl = value;
			}
		}
		
		
		public ushort RepeatedFramesTransmitted_ul
		{
			get
			{
				return m_repeatedFramesTransmittedUl;
			}
			
			internal set
			{
				m_repeatedFramesTransmittedUl = value;
			}
		}
		
		
		public ushort Throughput_dl
		{
			get
			{
				return m_throughputDl;
			}
			
			internal set
			{
				m_throughputDl = value;
			}
		}
		
		
		public ushort FramesReceived_dl
		{
			get
			{
				return m_framesReceivedDl;
			}
			
			internal set
			{
				m_framesReceivedDl = value;
			}
		}
		
		
		public ushort RepeatedFramesReceived_dl
		{
			get
			{
				return m_repeatedFramesReceivedDl;
			}
			
			internal set
			{
				m_repeatedFramesReceivedDl = value;
			}
		}
		
		
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return m_stopSyncPattern;
			}
			
			internal set
			{
				m_stopSyncPattern = value;
			}
		}
		
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Throughput_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if(Throughput_ul > 511)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("ɩɞɡɭɖɛɚɖȻƙǌɘɖɋɠɝɣƒǐǂȿ", 48811), Throughput_ul, gnga8s.qfuvok("Ƣšǫǯǔǣ", 12415), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			FramesTransmitted_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RepeatedFramesTransmitted_ul = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			Throughput_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if(Throughput_dl > 511)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("ɩɞɡɭɖɛɚɖȻƙǌɘɜɌɛƚǐǃǀȻ", 45185), Throughput_dl, gnga8s.qfuvok("Ƣšǫǯǔǣ", 12415), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			FramesReceived_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			RepeatedFramesReceived_dl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			IeStopSyncPattern stopSync = new IeStopSyncPattern();
			stopSync.Decode(frame, cursor, context);
			stopSyncPattern = stopSync;
		}
	}
}
