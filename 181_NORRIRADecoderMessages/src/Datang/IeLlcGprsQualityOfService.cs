using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeLlcGprsQualityOfService
	{
		private uint m_llcThroughputUplinkBps;

		private uint m_llcThroughputDownlinkBps;

		private byte m_llcRetransmissionsUplink;

		public uint LlcThroughputUplink_bps
		{
			get
			{
				return m_llcThroughputUplinkBps;
			}
			internal set
			{
				m_llcThroughputUplinkBps = value;
			}
		}

		public uint LlcThroughputDownlink_bps
		{
			get
			{
				return m_llcThroughputDownlinkBps;
			}
			internal set
			{
				m_llcThroughputDownlinkBps = value;
			}
		}

		public byte LlcRetransmissionsUplink
		{
			get
			{
				return m_llcRetransmissionsUplink;
			}
			internal set
			{
				m_llcRetransmissionsUplink = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			LlcThroughputUplink_bps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LlcThroughputDownlink_bps = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			LlcRetransmissionsUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
