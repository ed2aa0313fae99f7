using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlRlcAm_LogicChannel
	{
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.UInt16 logCode)
		{
			LogDataUlRlcId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LogCtlUlRlcid = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			LogChanType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (logCode == 16713)
			{
				IeUlRlcAm_LogicChannel.TagSHORT_RESETCOUNT tag = new IeUlRlcAm_LogicChannel.TagSHORT_RESETCOUNT();
				tag.Decode(frame, cursor, context);
				OptionalSHORT_RESETCOUNT = tag;
			}
			else
			{
				IeUlRlcAm_LogicChannel.TagLONG_RESETCOUNT tag2 = new IeUlRlcAm_LogicChannel.TagLONG_RESETCOUNT();
				tag2.Decode(frame, cursor, context);
				OptionalLONG_RESETCOUNT = tag2;
			}
			TotNumPduByteTxd = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TotNumSduByteTxd = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			TotNumDataPduTxd = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TotNumDataPduReTxd = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TotNumPduNak = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TotNumCtrlPduTxd = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SeqNumLastPduTxd = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SeqNumLastPduAcked = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TxCuWinSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UlAmBufferStatus = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (logCode == 16696)
			{
				IeUlRlcAm_LogicChannel.TagRETRANS_COUNTERS tag3 = new IeUlRlcAm_LogicChannel.TagRETRANS_COUNTERS();
				tag3.Decode(frame, cursor, context);
				OptionalRETRANS_COUNTERS = tag3;
			}
		}
		
		
		public IeUlRlcAm_LogicChannel()
		{
		}
		
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSHORT_RESETCOUNT
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				TotNumRlcResets = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			
			
			public TagSHORT_RESETCOUNT()
			{
			}
			
			private byte m_totNumRlcResets;
			
			public byte TotNumRlcResets
			{
				get
				{
					return m_totNumRlcResets;
				}
				
				internal set
				{
					m_totNumRlcResets = value;
				}
			}
		}
		
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLONG_RESETCOUNT
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				TotNumRlcResets = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			
			
			public TagLONG_RESETCOUNT()
			{
			}
			
			private ushort m_totNumRlcResets;
			
			public ushort TotNumRlcResets
			{
				get
				{
					return m_totNumRlcResets;
				}
				
				internal set
				{
					m_totNumRlcResets = value;
				}
			}
		}
		
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRETRANS_COUNTERS
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				TotNumPdusWith2Retrans = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				TotNumPdusWith3Retrans = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				TotNumPdusWith4Retrans = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				TotNumPdusWith5Retrans = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				TotNumPdusWith6OrMoreRetrans = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
			
			
			public TagRETRANS_COUNTERS()
			{
			}
			
			private ushort m_totNumPdusWith2Retrans;
			
			public ushort TotNumPdusWith2Retrans
			{
				get
				{
					return m_totNumPdusWith2Retrans;
				}
				
				internal set
				{
					m_totNumPdusWith2Retrans = value;
				}
			}
			
			private ushort m_totNumPdusWith3Retrans;
			
			public ushort TotNumPdusWith3Retrans
			{
				get
				{
					return m_totNumPdusWith3Retrans;
				}
				
				internal set
				{
					m_totNumPdusWith3Retrans = value;
				}
			}
			
			private ushort m_totNumPdusWith4Retrans;
			
			public ushort TotNumPdusWith4Retrans
			{
				get
				{
					return m_totNumPdusWith4Retrans;
				}
				
				internal set
				{
					m_totNumPdusWith4Retrans = value;
				}
			}
			
			private ushort m_totNumPdusWith5Retrans;
			
			public ushort TotNumPdusWith5Retrans
			{
				get
				{
					return m_totNumPdusWith5Retrans;
				}
				
				internal set
				{
					m_totNumPdusWith5Retrans = value;
				}
			}
			
			private ushort m_totNumPdusWith6OrMoreRetrans;
			
			public ushort TotNumPdusWith6OrMoreRetrans
			{
				get
				{
					return m_totNumPdusWith6OrMoreRetrans;
				}
				
				internal set
				{
					m_totNumPdusWith6OrMoreRetrans = value;
				}
			}
		}
		
		private byte m_logDataUlRlcId;
		private byte m_logCtlUlRlcid;
		private byte m_logChanType;
		private TagSHORT_RESETCOUNT m_optionalShortResetCount;
		private TagLONG_RESETCOUNT m_optionalLongResetCount;
		private uint m_totNumPduByteTxd;
		private uint m_totNumSduByteTxd;
		private ushort m_totNumDataPduTxd;
		private ushort m_totNumDataPduReTxd;
		private ushort m_totNumPduNak;
		private ushort m_totNumCtrlPduTxd;
		private ushort m_seqNumLastPduTxd;
		private ushort m_seqNumLastPduAcked;
		private ushort m_txCuWinSize;
		private ushort m_ulAmBufferStatus;
		private TagRETRANS_COUNTERS m_optionalRetransCounters;
		public byte LogDataUlRlcId
		{
			get
			{
				return m_logDataUlRlcId;
			}
			internal set
			{
				m_logDataUlRlcId = value;
			}
		}
		public byte LogCtlUlRlcid
		{
			get
			{
				return m_logCtlUlRlcid;
			}
			internal set
			{
				m_logCtlUlRlcid = value;
			}
		}
		public byte LogChanType
		{
			get
			{
				return m_logChanType;
			}
			
			internal set
			{
				m_logChanType = value;
			}
		}
		public TagSHORT_RESETCOUNT OptionalSHORT_RESETCOUNT
		{
			get
			{
				return m_optionalShortResetCount;
			}
			
			internal set
			{
				m_optionalShortResetCount = value;
			}
		}
		public TagLONG_RESETCOUNT OptionalLONG_RESETCOUNT
		{
			get
			{
				return m_optionalLongResetCount;
			}
			internal set
			{
				m_optionalLongResetCount = value;
			}
		}
		public uint TotNumPduByteTxd
		{
			get
			{
				return m_totNumPduByteTxd;
			}
			internal set
			{
				m_totNumPduByteTxd = value;
			}
		}
		public uint TotNumSduByteTxd
		{
			get
			{
				return m_totNumSduByteTxd;
			}
			internal set
			{
				m_totNumSduByteTxd = value;
			}
		}
		public ushort TotNumDataPduTxd
		{
			get
			{
				return m_totNumDataPduTxd;
			}
			
			internal set
			{
				m_totNumDataPduTxd = value;
			}
		}
		public ushort TotNumDataPduReTxd
		{
			get
			{
				return m_totNumDataPduReTxd;
			}
			internal set
			{
				m_totNumDataPduReTxd = value;
			}
		}
		public ushort TotNumPduNak
		{
			get
			{
				return m_totNumPduNak;
			}
			
			internal set
			{
				m_totNumPduNak = value;
			}
		}
		public ushort TotNumCtrlPduTxd
		{
			get
			{
				return m_totNumCtrlPduTxd;
			}
			internal set
			{
				m_totNumCtrlPduTxd = value;
			}
		}
		public ushort SeqNumLastPduTxd
		{
			get
			{
				return m_seqNumLastPduTxd;
			}
			internal set
			{
				m_seqNumLastPduTxd = value;
			}
		}
		public ushort SeqNumLastPduAcked
		{
			get
			{
				return m_seqNumLastPduAcked;
			}
			
			internal set
			{
				m_seqNumLastPduAcked = value;
			}
		}
		public ushort TxCuWinSize
		{
			get
			{
				return m_txCuWinSize;
			}
			
			internal set
			{
				m_txCuWinSize = value;
			}
		}
		public ushort UlAmBufferStatus
		{
			get
			{
				return m_ulAmBufferStatus;
			}
			
			internal set
			{
				m_ulAmBufferStatus = value;
			}
		}
		public TagRETRANS_COUNTERS OptionalRETRANS_COUNTERS
		{
			get
			{
				return m_optionalRetransCounters;
			}
			internal set
			{
				m_optionalRetransCounters = value;
			}
		}
	}
}
