using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSnrEstimate
	{
		private ushort signalToNoiseRatio;

		public ushort SignalToNoiseRatio
		{
			get
			{
				return signalToNoiseRatio;
			}
			internal set
			{
				signalToNoiseRatio = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			checked
			{
				ushort num = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (num >= 256)
				{
					SignalToNoiseRatio = Convert.ToUInt16(Math.Log10((double)(num / 256)) * 10.0 * 100.0);
				}
				else
				{
					SignalToNoiseRatio = 0;
				}
			}
		}
	}
}
