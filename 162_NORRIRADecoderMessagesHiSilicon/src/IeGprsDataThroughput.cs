using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGprsDataThroughput
	{
		private uint m_numberOfReceivedDataBytes;

		private IeHiSiliconFloat_32bit m_dataThroughputKbps;

		public uint NumberOfReceivedDataBytes
		{
			internal set
			{
				m_numberOfReceivedDataBytes = value;
			}
			get
			{
				return m_numberOfReceivedDataBytes;
			}
		}

		public IeHiSiliconFloat_32bit DataThroughput_Kbps
		{
			get
			{
				return m_dataThroughputKbps;
			}
			internal set
			{
				m_dataThroughputKbps = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NumberOfReceivedDataBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeHiSiliconFloat_32bit dataThroughput = new IeHiSiliconFloat_32bit();
			dataThroughput.Decode(frame, cursor, context);
			DataThroughput_Kbps = dataThroughput;
		}
	}
}
