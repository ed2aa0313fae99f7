using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeServingCellMeasurementResultsSubpacketVersion6
	{
		private ushort phyCellId;
		
		private ServingCellIndex servingCellIndex;
		
		private ushort currentSfn;
		
		private uint cellTiming0;
		
		private uint cellTiming1;
		
		private ushort cellTimingSfn0;
		
		private ushort cellTimingSfn1;
		
		private double instRsrpRx0_dBm;
		
		private ushort skip0Value;
		
		private ushort skip1Value;
		
		private double instRsrpRx1_dBm;
		
		private byte skip2Value;
		
		private ushort skip3Value;
		
		private double instMeasuredRsrp_dBm;
		
		private byte skip4Value;
		
		private ushort skip5Value;
		
		private double instRsrqRx0_dB;
		
		private ushort skip6Value;
		
		private double instRsrqRx1_dB;
		
		private double instRsrq_dB;
		
		private double instRssiRx0_dBm;
		
		private double instRssiRx1_dBm;
		
		private double instRssi_dBm;
		
		private ushort residualFrequencyError;
		
		private double sinrRx0_dB;
		
		private double sinrRx1_dB;
		
		public ushort PhyCellId
		{
			get
			{
				return this.phyCellId;
			}
			internal set
			{
				this.phyCellId = value;
			}
		}
		
		public ServingCellIndex ServingCellIndex
		{
			get
			{
				return this.servingCellIndex;
			}
			internal set
			{
				this.servingCellIndex = value;
			}
		}
		
		public ushort CurrentSfn
		{
			get
			{
				return this.currentSfn;
			}
			internal set
			{
				this.currentSfn = value;
			}
		}
		
		public uint CellTiming0
		{
			get
			{
				return this.cellTiming0;
			}
			internal set
			{
				this.cellTiming0 = value;
			}
		}
		
		public uint CellTiming1
		{
			get
			{
				return this.cellTiming1;
			}
			internal set
			{
				this.cellTiming1 = value;
			}
		}
		
		public ushort CellTimingSfn0
		{
			get
			{
				return this.cellTimingSfn0;
			}
			internal set
			{
				this.cellTimingSfn0 = value;
			}
		}
		
		public ushort CellTimingSfn1
		{
			get
			{
				return this.cellTimingSfn1;
			}
			internal set
			{
				this.cellTimingSfn1 = value;
			}
		}
		
		public double InstRsrpRx0_dBm
		{
			get
			{
				return this.instRsrpRx0_dBm;
			}
			internal set
			{
				this.instRsrpRx0_dBm = value;
			}
		}
		
		public ushort skip0
		{
			get
			{
				return this.skip0Value;
			}
			internal set
			{
				this.skip0Value = value;
			}
		}
		
		public ushort skip1
		{
			get
			{
				return this.skip1Value;
			}
			internal set
			{
				this.skip1Value = value;
			}
		}
		
		public double InstRsrpRx1_dBm
		{
			get
			{
				return this.instRsrpRx1_dBm;
			}
			internal set
			{
				this.instRsrpRx1_dBm = value;
			}
		}
		
		public byte skip2
		{
			get
			{
				return this.skip2Value;
			}
			internal set
			{
				this.skip2Value = value;
			}
		}
		
		public ushort skip3
		{
			get
			{
				return this.skip3Value;
			}
			internal set
			{
				this.skip3Value = value;
			}
		}
		
		public double InstMeasuredRsrp_dBm
		{
			get
			{
				return this.instMeasuredRsrp_dBm;
			}
			internal set
			{
				this.instMeasuredRsrp_dBm = value;
			}
		}
		
		public byte skip4
		{
			get
			{
				return this.skip4Value;
			}
			internal set
			{
				this.skip4Value = value;
			}
		}
		
		public ushort skip5
		{
			get
			{
				return this.skip5Value;
			}
			internal set
			{
				this.skip5Value = value;
			}
		}
		
		public double InstRsrqRx0_dB
		{
			get
			{
				return this.instRsrqRx0_dB;
			}
			internal set
			{
				this.instRsrqRx0_dB = value;
			}
		}
		
		public ushort skip6
		{
			get
			{
				return this.skip6Value;
			}
			internal set
			{
				this.skip6Value = value;
			}
		}
		
		public double InstRsrqRx1_dB
		{
			get
			{
				return this.instRsrqRx1_dB;
			}
			internal set
			{
				this.instRsrqRx1_dB = value;
			}
		}
		
		public double InstRsrq_dB
		{
			get
			{
				return this.instRsrq_dB;
			}
			internal set
			{
				this.instRsrq_dB = value;
			}
		}
		
		public double InstRssiRx0_dBm
		{
			get
			{
				return this.instRssiRx0_dBm;
			}
			internal set
			{
				this.instRssiRx0_dBm = value;
			}
		}
		
		public double InstRssiRx1_dBm
		{
			get
			{
				return this.instRssiRx1_dBm;
			}
			internal set
			{
				this.instRssiRx1_dBm = value;
			}
		}
		
		public double InstRssi_dBm
		{
			get
			{
				return this.instRssi_dBm;
			}
			internal set
			{
				this.instRssi_dBm = value;
			}
		}
		
		public ushort ResidualFrequencyError
		{
			get
			{
				return this.residualFrequencyError;
			}
			internal set
			{
				this.residualFrequencyError = value;
			}
		}
		
		public double SinrRx0_dB
		{
			get
			{
				return this.sinrRx0_dB;
			}
			internal set
			{
				this.sinrRx0_dB = value;
			}
		}
		
		public double SinrRx1_dB
		{
			get
			{
				return this.sinrRx1_dB;
			}
			internal set
			{
				this.sinrRx1_dB = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
		{
			Cursor cursor7 = new ReverseCursor(16, true);
			uint v = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] array = new byte[]
            {
                0,
                0
            };
			array[0] = (byte)(v >> 8 & 255u);
			array[1] = (byte)(v & 255u);
			this.PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor7, 9);
			if (this.PhyCellId > 504)
			{
				context.AddRangeFaultWarning(Resource.Value1839, this.PhyCellId, Resource.Value1869, cursor.BitPosition - 9, cursor.BitPosition - 1);
			}
			int found_cellselected = (int)DataBitConverter.ToUInt32BigEndian(array, cursor7, 3);
			this.ServingCellIndex = (ServingCellIndex)found_cellselected;
			cursor7.Move(4);
			uint v2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array2 = new byte[4];
			Cursor cursor6 = new ReverseCursor(32, true);
			array2[0] = (byte)(v2 >> 24 & 255u);
			array2[1] = (byte)(v2 >> 16 & 255u);
			array2[2] = (byte)(v2 >> 8 & 255u);
			array2[3] = (byte)(v2 & 255u);
			this.CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(array2, cursor6, 10);
			if (this.CurrentSfn > 1023)
			{
				context.AddRangeFaultWarning(Resource.Value1250, this.CurrentSfn, Resource.Value1204, cursor.BitPosition - 10, cursor.BitPosition - 1);
			}
			this.CellTiming0 = DataBitConverter.ToUInt32BigEndian(array2, cursor6, 19);
			if (this.CellTiming0 > 307199u)
			{
				context.AddRangeFaultWarning(Resource.Value1217, this.CellTiming0, Resource.Value1054, cursor.BitPosition - 19, cursor.BitPosition - 1);
			}
			cursor6.Move(3);
			uint v3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array3 = new byte[4];
			Cursor cursor5 = new ReverseCursor(32, true);
			array3[0] = (byte)(v3 >> 24 & 255u);
			array3[1] = (byte)(v3 >> 16 & 255u);
			array3[2] = (byte)(v3 >> 8 & 255u);
			array3[3] = (byte)(v3 & 255u);
			this.CellTiming1 = DataBitConverter.ToUInt32BigEndian(array3, cursor5, 19);
			if (this.CellTiming1 > 307199u)
			{
				context.AddRangeFaultWarning(Resource.Value1263, this.CellTiming1, Resource.Value1054, cursor.BitPosition - 19, cursor.BitPosition - 1);
			}
			this.CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(array3, cursor5, 10);
			cursor5.Move(3);
			uint v4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array4 = new byte[4];
			Cursor cursor4 = new ReverseCursor(32, true);
			array4[0] = (byte)(v4 >> 24 & 255u);
			array4[1] = (byte)(v4 >> 16 & 255u);
			array4[2] = (byte)(v4 >> 8 & 255u);
			array4[3] = (byte)(v4 & 255u);
			this.CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(array4, cursor4, 10);
			this.InstRsrpRx0_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 180.0)((ushort)DataBitConverter.ToUInt32BigEndian(array4, cursor4, 12));
			this.skip0 = (ushort)DataBitConverter.ToUInt32BigEndian(array4, cursor4, 10);
			uint v5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array5 = new byte[4];
			Cursor cursor3 = new ReverseCursor(32, true);
			array5[0] = (byte)(v5 >> 24 & 255u);
			array5[1] = (byte)(v5 >> 16 & 255u);
			array5[2] = (byte)(v5 >> 8 & 255u);
			array5[3] = (byte)(v5 & 255u);
			this.skip1 = (ushort)DataBitConverter.ToUInt32BigEndian(array5, cursor3, 12);
			this.InstRsrpRx1_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 180.0)((ushort)DataBitConverter.ToUInt32BigEndian(array5, cursor3, 12));
			this.skip2 = DataBitConverter.ToByteBigEndian(array5, cursor3);
			uint v6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array6 = new byte[4];
			Cursor cursor2 = new ReverseCursor(32, true);
			array6[0] = (byte)(v6 >> 24 & 255u);
			array6[1] = (byte)(v6 >> 16 & 255u);
			array6[2] = (byte)(v6 >> 8 & 255u);
			array6[3] = (byte)(v6 & 255u);
			this.skip3 = (ushort)DataBitConverter.ToUInt32BigEndian(array6, cursor2, 12);
			this.InstMeasuredRsrp_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 180.0)((ushort)DataBitConverter.ToUInt32BigEndian(array6, cursor2, 12));
			this.skip4 = DataBitConverter.ToByteBigEndian(array6, cursor2);
			uint v7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array7 = new byte[4];
			Cursor cursor1 = new ReverseCursor(32, true);
			array7[0] = (byte)(v7 >> 24 & 255u);
			array7[1] = (byte)(v7 >> 16 & 255u);
			array7[2] = (byte)(v7 >> 8 & 255u);
			array7[3] = (byte)(v7 & 255u);
			this.skip5 = (ushort)DataBitConverter.ToUInt32BigEndian(array7, cursor1, 12);
			this.InstRsrqRx0_dB = new Func<ushort, double>(x => Math.Min(0.0, (double)x / 16.0 - 30.0))((ushort)DataBitConverter.ToUInt32BigEndian(array7, cursor1, 10));
			this.skip6 = (ushort)DataBitConverter.ToUInt32BigEndian(array7, cursor1, 10);
			uint v8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array8 = new byte[4];
			Cursor cursor8 = new ReverseCursor(32, true);
			array8[0] = (byte)(v8 >> 24 & 255u);
			array8[1] = (byte)(v8 >> 16 & 255u);
			array8[2] = (byte)(v8 >> 8 & 255u);
			array8[3] = (byte)(v8 & 255u);
			this.InstRsrqRx1_dB = new Func<ushort, double>(x => Math.Min(0.0, (double)x / 16.0 - 30.0))((ushort)DataBitConverter.ToUInt32BigEndian(array8, cursor8, 10));
			cursor8.Move(10);
			this.InstRsrq_dB = new Func<ushort, double>(x => Math.Min(0.0, (double)x / 16.0 - 30.0))((ushort)DataBitConverter.ToUInt32BigEndian(array8, cursor8, 10));
			cursor8.Move(2);
			uint v9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array9 = new byte[4];
			Cursor cursor9 = new ReverseCursor(32, true);
			array9[0] = (byte)(v9 >> 24 & 255u);
			array9[1] = (byte)(v9 >> 16 & 255u);
			array9[2] = (byte)(v9 >> 8 & 255u);
			array9[3] = (byte)(v9 & 255u);
			cursor9.Move(10);
			this.InstRssiRx0_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 110.0)((ushort)DataBitConverter.ToUInt32BigEndian(array9, cursor9, 11));
			this.InstRssiRx1_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 110.0)((ushort)DataBitConverter.ToUInt32BigEndian(array9, cursor9, 11));
			uint v10 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array10 = new byte[4];
			Cursor cursor10 = new ReverseCursor(32, true);
			array10[0] = (byte)(v10 >> 24 & 255u);
			array10[1] = (byte)(v10 >> 16 & 255u);
			array10[2] = (byte)(v10 >> 8 & 255u);
			array10[3] = (byte)(v10 & 255u);
			this.InstRssi_dBm = new Func<ushort, double>(x => (double)x / 16.0 - 110.0)((ushort)DataBitConverter.ToUInt32BigEndian(array10, cursor10, 11));
			cursor10.Move(21);
			cursor.Move(80);
			this.ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(64);
			uint v13 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] array13 = new byte[4];
			Cursor cursor13 = new ReverseCursor(32, true);
			array13[0] = (byte)(v13 >> 24 & 255u);
			array13[1] = (byte)(v13 >> 16 & 255u);
			array13[2] = (byte)(v13 >> 8 & 255u);
			array13[3] = (byte)(v13 & 255u);
			this.SinrRx0_dB = new Func<ushort, double>(x => (double)x * 0.1 - 20.0)((ushort)DataBitConverter.ToUInt32BigEndian(array13, cursor13, 9));
			this.SinrRx1_dB = new Func<ushort, double>(x => (double)x * 0.1 - 20.0)((ushort)DataBitConverter.ToUInt32BigEndian(array13, cursor13, 9));
			cursor13.Move(14);
			cursor.Move(96);
		}
		
		public IeServingCellMeasurementResultsSubpacketVersion6()
		{
		}
	}
}
