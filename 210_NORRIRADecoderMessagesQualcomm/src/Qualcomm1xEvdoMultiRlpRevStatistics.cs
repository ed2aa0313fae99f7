using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Message((MessageIdentity) 27509)]
	[ParentMessage(4725, typeof(QualcommCdmaLogrecordMessage))]
	[DisplayName("EV-DO Multi RLP Reverse Statistics")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Qualcomm1xEVDOMultiRlpRevStatistics : QualcommCdmaLogrecordMessage
	{
		private byte m_version;
		private byte m_rlpFlowId;
		private IeQualcommTimestamp m_resetTime;
		private uint m_reTransmitsNotFound;
		private ulong m_anNakBytesRequested;
		private ulong m_txRetransmittedBytes;
		private ulong m_txNewDataBytes;
		private ulong m_txTotalBytes;
		private uint m_resetCount;
		private uint m_atResetRequestCount;
		private uint m_anResetAckCount;
		private uint m_anResetRequestCount;

        public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}

        public byte RlpFlowId
		{
			get
			{
				return m_rlpFlowId;
			}
			internal set
			{
				m_rlpFlowId = value;
			}
		}

        public IeQualcommTimestamp ResetTime
		{
			get
			{
				return m_resetTime;
			}
			internal set
			{
				m_resetTime = value;
			}
		}

        public uint ReTransmitsNotFound
		{
			get
			{
				return m_reTransmitsNotFound;
			}
			internal set
			{
				m_reTransmitsNotFound = value;
			}
		}

        public ulong ANNakBytesRequested
		{
			get
			{
				return m_anNakBytesRequested;
			}
			internal set
			{
				m_anNakBytesRequested = value;
			}
		}

        public ulong TxRetransmittedBytes
		{
			get
			{
				return m_txRetransmittedBytes;
			}
			internal set
			{
				m_txRetransmittedBytes = value;
			}
		}

        public ulong TxNewDataBytes
		{
			get
			{
				return m_txNewDataBytes;
			}
			internal set
			{
				m_txNewDataBytes = value;
			}
		}

        public ulong TxTotalBytes
		{
			get
			{
				return m_txTotalBytes;
			}
			internal set
			{
				m_txTotalBytes = value;
			}
		}

        public uint ResetCount
		{
			get
			{
				return m_resetCount;
			}
			internal set
			{
				m_resetCount = value;
			}
		}

        public uint ATResetRequestCount
		{
			get
			{
				return m_atResetRequestCount;
			}
			internal set
			{
				m_atResetRequestCount = value;
			}
		}

        public uint ANResetAckCount
		{
			get
			{
				return m_anResetAckCount;
			}
			internal set
			{
				m_anResetAckCount = value;
			}
		}

        public uint ANResetRequestCount
		{
			get
			{
				return m_anResetRequestCount;
			}
			internal set
			{
				m_anResetRequestCount = value;
			}
		}
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEVDOMultiRlpRevStatistics));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEVDOMultiRlpRevStatistics(identity, data);
		}
		protected Qualcomm1xEVDOMultiRlpRevStatistics(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RlpFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommTimestamp ieQualcommTimestamp = new IeQualcommTimestamp();
			ieQualcommTimestamp.Decode(frame, cursor, context, LogCode);
			ResetTime = ieQualcommTimestamp;
			ReTransmitsNotFound = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ANNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxRetransmittedBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			TxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			ResetCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ATResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ANResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ANResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
