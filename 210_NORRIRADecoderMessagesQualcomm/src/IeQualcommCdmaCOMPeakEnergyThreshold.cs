using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommCdmaCOMPeakEnergyThreshold
	{
		private sbyte peakEnergyThreshRaw;

		private short peakEnergyThreshDbX100;

		public sbyte COMPeakEnergyThresh_raw
		{
			get
			{
				return peakEnergyThreshRaw;
			}
			internal set
			{
				peakEnergyThreshRaw = value;
			}
		}

		public short COMPeakEnergyThresh_dB_x100
		{
			get
			{
				return peakEnergyThreshDbX100;
			}
			internal set
			{
				peakEnergyThreshDbX100 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			COMPeakEnergyThresh_raw = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			if (COMPeakEnergyThresh_raw != 0)
			{
				COMPeakEnergyThresh_dB_x100 = (short)Math.Round(COMPeakEnergyThresh_raw / 2.0 * 100.0);
			}
		}
	}
}
