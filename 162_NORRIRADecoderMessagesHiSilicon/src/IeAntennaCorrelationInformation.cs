using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAntennaCorrelationInformation
	{
		private ushort sfn;

		private byte subFn;

		private AntennaCorrelation antennaCorrelation;

		public ushort Sfn
		{
			get
			{
				return sfn;
			}
			internal set
			{
				sfn = value;
			}
		}

		public byte SubFn
		{
			get
			{
				return subFn;
			}
			internal set
			{
				subFn = value;
			}
		}

		public AntennaCorrelation AntennaCorrelation
		{
			get
			{
				return antennaCorrelation;
			}
			internal set
			{
				antennaCorrelation = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Sfn > 1023)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("âû÷ø", 23770), Sfn, gnga8s.qfuvok("õÝèüïïßò", 54060), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			SubFn = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (SubFn > 9)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("ÎÕóã", 7910), SubFn, gnga8s.qfuvok("ÆðÊªÑÓ÷Ö÷", 25882), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			AntennaCorrelation = (AntennaCorrelation)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
		}
	}
}
