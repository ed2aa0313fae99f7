using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSrsConfiguration
	{
		private EnabledBit srsEnable;

		private byte srsBandwidthConfig;

		private byte srsSubframeConfig;

		private EnabledBit simultaneousAckNakSrs;

		private EnabledBit srsMaxUpPts;

		public EnabledBit SrsEnable
		{
			get
			{
				return srsEnable;
			}
			internal set
			{
				srsEnable = value;
			}
		}

		public byte SrsBandwidthConfig
		{
			get
			{
				return srsBandwidthConfig;
			}
			internal set
			{
				srsBandwidthConfig = value;
			}
		}

		public byte SrsSubframeConfig
		{
			get
			{
				return srsSubframeConfig;
			}
			internal set
			{
				srsSubframeConfig = value;
			}
		}

		public EnabledBit SimultaneousAckNakSrs
		{
			get
			{
				return simultaneousAckNakSrs;
			}
			internal set
			{
				simultaneousAckNakSrs = value;
			}
		}

		public EnabledBit SrsMaxUpPts
		{
			get
			{
				return srsMaxUpPts;
			}
			internal set
			{
				srsMaxUpPts = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int num = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			SrsEnable = (EnabledBit)num;
			SrsBandwidthConfig = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
			SrsSubframeConfig = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
			int num2 = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			SimultaneousAckNakSrs = (EnabledBit)num2;
			int num3 = (int)frame.Data.ToUInt32BigEndian(cursor, 1);
			SrsMaxUpPts = (EnabledBit)num3;
		}

		public IeSrsConfiguration()
		{
		}
	}
}
