#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pritatro
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)20492), MessagePath("Layer 2 Messages;WCDMA"), DisplayName("Uplink Transport Channel Report"), ParentMessage(new ushort[] {
		3,
		12}, typeof(PritatroGeneralFormatMessage)), Serializable()]
	public class PritatroUplinkTransportChannelReport : PritatroGeneralFormatMessage
	{
		private ReadOnlyCollection<PritatroUplinkTransportChannelReport.UlTransportChannelsElement> m_ulTransportChannels;
		private byte m_cfn;
		private byte m_tfci;
		private byte m_transportChannelType;
		private byte m_nofTransportChannels;
		private IeStopSyncPattern m_stopSyncPattern;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroUplinkTransportChannelReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroUplinkTransportChannelReport(identity, data);
		}
		
		protected PritatroUplinkTransportChannelReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public byte Cfn
		{
			get
			{
				return m_cfn;
			}
			
			internal set
			{
				m_cfn = value;
			}
		}
		
		
		public byte TFCI
		{
			get
			{
				return m_tfci;
			}
			
			internal set
			{
				m_tfci = value;
			}
		}
		
		
		public byte TransportChannelType
		{
			get
			{
				return m_transportChannelType;
			}
			
			internal set
			{
				m_transportChannelType = value;
			}
		}
		
		
		public byte NofTransportChannels
		{
			get
			{
				return m_nofTransportChannels;
			}
			
			internal set
			{
				m_nofTransportChannels = value;
			}
		}
		
		
		public ReadOnlyCollection<PritatroUplinkTransportChannelReport.UlTransportChannelsElement> UlTransportChannels
		{
			get
			{
				if(m_ulTransportChannels == null)
				{
					m_ulTransportChannels = new ReadOnlyCollection<PritatroUplinkTransportChannelReport.UlTransportChannelsElement>(new List<PritatroUplinkTransportChannelReport.UlTransportChannelsElement>());
				}
				return m_ulTransportChannels;
			}
			
			internal set
			{
				m_ulTransportChannels = value;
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
			Cfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			TransportChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(TransportChannelType > 3)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("ɤɉɊɲɟɌɆɞɱɄɡɏɭɉɆɆȿɂȼɌȿ", 19643), TransportChannelType, gnga8s.qfuvok("ƳŶŮŷ", 5886), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NofTransportChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(NofTransportChannels > 33)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("ɣɂɋɹɟɌɃɞɝɂɟəɮɅɌɃɃɈɁɞ", 557), NofTransportChannels, gnga8s.qfuvok("ƲŷŰŴ", 4652), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int capacity;
			if(NofTransportChannels > 33)
			{
				capacity = 33;
			}
			else
			{
				capacity = NofTransportChannels;
			}
			List<PritatroUplinkTransportChannelReport.UlTransportChannelsElement> channels = new List<PritatroUplinkTransportChannelReport.UlTransportChannelsElement>(capacity);
			for(int index = 0; index < 33 && index < NofTransportChannels; index++)
			{
				PritatroUplinkTransportChannelReport.UlTransportChannelsElement element = new PritatroUplinkTransportChannelReport.UlTransportChannelsElement();
				element.Decode(frame, cursor, context);
				channels.Add(element);
			}
			UlTransportChannels = new ReadOnlyCollection<PritatroUplinkTransportChannelReport.UlTransportChannelsElement>(channels);
			IeStopSyncPattern stopSync = new IeStopSyncPattern();
			stopSync.Decode(frame, cursor, context);
			stopSyncPattern = stopSync;
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class UlTransportChannelsElement
		{
			private byte m_transportChannelId;
			private byte m_numberOfSentBlocks;
			private ushort m_transportBlockSize;
			public byte TransportChannelId
			{
				get
				{
					return m_transportChannelId;
				}
				
				internal set
				{
					m_transportChannelId = value;
				}
			}
			
			
			public byte NumberOfSentBlocks
			{
				get
				{
					return m_numberOfSentBlocks;
				}
				
				internal set
				{
					m_numberOfSentBlocks = value;
				}
			}
			
			
			public ushort TransportBlockSize
			{
				get
				{
					return m_transportBlockSize;
				}
				
				internal set
				{
					m_transportBlockSize = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(TransportChannelId > 32)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("ɡɋɌɆɞɟɕɗɋɜəɚɜɚɝɆɌɆȿɛɒɛɣȿɌ", 61343), TransportChannelId, gnga8s.qfuvok("ƚƙƽƻ", 14517), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				NumberOfSentBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if(NumberOfSentBlocks > 32)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("ȠȎȍȳȨȯɃȠȎȨȯɴȝɟȴȰȵȦǥȽȦȲ", 36650), NumberOfSentBlocks, gnga8s.qfuvok("ƚƙƽƻ", 14517), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				TransportBlockSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			
			public UlTransportChannelsElement()
			{
			}
		}
	}
}
