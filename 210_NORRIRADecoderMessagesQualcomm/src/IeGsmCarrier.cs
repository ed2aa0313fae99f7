using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGsmCarrier
	{
		private ushort carrierArfcn;

		private short rssi_dBm_x16;

		private byte cellMeasState;

		public ushort CarrierArfcn
		{
			get
			{
				return carrierArfcn;
			}
			internal set
			{
				carrierArfcn = value;
			}
		}

		public short Rssi_dBm_x16
		{
			get
			{
				return rssi_dBm_x16;
			}
			internal set
			{
				rssi_dBm_x16 = value;
			}
		}

		public byte CellMeasState
		{
			get
			{
				return cellMeasState;
			}
			internal set
			{
				cellMeasState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CarrierArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (CarrierArfcn > 1023)
			{
				context.AddRangeFaultWarning("RxQualBsicSample.CarrierArfcn", CarrierArfcn, "should be less than or equal to 1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			Rssi_dBm_x16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			CellMeasState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CellMeasState < 1 || CellMeasState > 5)
			{
				context.AddRangeFaultWarning("RxQualBsicSample.CellMeasState", CellMeasState, "should be between 0 and 5", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
