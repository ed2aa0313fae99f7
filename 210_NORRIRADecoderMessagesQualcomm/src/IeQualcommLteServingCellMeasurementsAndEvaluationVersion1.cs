using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 108   // Disable.

    #region Class

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteServingCellMeasurementsAndEvaluationVersion1
	{
		private IeQualcommLteRsrp9Bit MeasuredRsrp_Qi;
		private IeQualcommLteRsrp9Bit AverageRsrp_Qi;
		private IeQualcommLteRsrq7Bit MeasuredRsrq_Qi;
		private IeQualcommLteRsrq7Bit AverageRsrq_Qi;
		private IeQualcommLteRssi9Bit MeasuredRssi_Qi;
		private IeQualcommLteQrxlevmin6Bit Qrxlevmin_Qi;
		private IeQualcommLteMaxPower P_max_Qi;
		private sbyte MaxUeTxPower_Qi;
		private sbyte SrxlevdB_Qi;
		private byte NumberOfConsecutiveDrxCyclesOfSLessThan0_Qi;
		private byte S_IntraSearch_Qi;
		private byte S_NonIntraSearch_Qi;
		private byte MeasurementRulesUpdated_Qi;
		private byte MeasurementRules_Qi;

		#region Properties

		public IeQualcommLteRsrp9Bit MeasuredRsrp
		{
			get { return MeasuredRsrp_Qi; }
			internal set { MeasuredRsrp_Qi = value; }
		}
		
		public IeQualcommLteRsrp9Bit AverageRsrp
		{
			get { return AverageRsrp_Qi; }
			internal set { AverageRsrp_Qi = value; }
		}
		
		public IeQualcommLteRsrq7Bit MeasuredRsrq
		{
			get { return MeasuredRsrq_Qi; }
			internal set { MeasuredRsrq_Qi = value; }
		}
		
		public IeQualcommLteRsrq7Bit AverageRsrq
		{
			get { return AverageRsrq_Qi; }
			internal set { AverageRsrq_Qi = value; }
		}
		
		public IeQualcommLteRssi9Bit MeasuredRssi
		{
			get { return MeasuredRssi_Qi; }
			internal set { MeasuredRssi_Qi = value; }
		}
		
		public IeQualcommLteQrxlevmin6Bit Qrxlevmin
		{
			get { return Qrxlevmin_Qi; }
			internal set { Qrxlevmin_Qi = value; }
		}
		
		public IeQualcommLteMaxPower P_max
		{
			get { return P_max_Qi; }
			internal set { P_max_Qi = value; }
		}
		
		public sbyte MaxUeTxPower
		{
			get { return MaxUeTxPower_Qi; }
			internal set { MaxUeTxPower_Qi = value; }
		}
		
		public sbyte SrxlevdB
		{
			get { return SrxlevdB_Qi; }
			internal set { SrxlevdB_Qi = value; }
		}
		
		public byte NumberOfConsecutiveDrxCyclesOfSLessThan0
		{
			get { return NumberOfConsecutiveDrxCyclesOfSLessThan0_Qi; }
			internal set { NumberOfConsecutiveDrxCyclesOfSLessThan0_Qi = value; }
		}
		
		public byte S_IntraSearch
		{
			get { return S_IntraSearch_Qi; }
			internal set { S_IntraSearch_Qi = value; }
		}

		public byte S_NonIntraSearch
		{
			get { return S_NonIntraSearch_Qi; }
			internal set { S_NonIntraSearch_Qi = value; }
		}
		
		public byte MeasurementRulesUpdated
		{
			get { return MeasurementRulesUpdated_Qi; }
			internal set { MeasurementRulesUpdated_Qi = value; }
		}
		
		public byte MeasurementRules
		{
			get { return MeasurementRules_Qi; }
			internal set { MeasurementRules_Qi = value; }
		}

		#endregion

		#region Methods
#pragma warning restore 108   // Restore.

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint bodyData;
			bodyData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

			Byte[] bodyDataB25 = new	byte[4];
			bodyDataB25[2] = (byte) ((bodyData >> 8) & 0xff);
			bodyDataB25[3] = (byte) (bodyData & 0xff);

			Cursor bodyDataBB25 = new ReverseCursor(32, true);
			bodyDataB25[0] = (byte) ((bodyData >> 24) & 0xff);
			bodyDataB25[1] = (byte) ((bodyData >> 16) & 0xff);

			this.MeasuredRsrp = new IeQualcommLteRsrp9Bit();
			this.MeasuredRsrp.Decode(new DataFrame(bodyDataB25, bodyDataB25.Length), bodyDataBB25, context);
			this.AverageRsrp = new IeQualcommLteRsrp9Bit();
			this.AverageRsrp.Decode(new DataFrame(bodyDataB25, bodyDataB25.Length), bodyDataBB25, context);
			this.MeasuredRsrq = new IeQualcommLteRsrq7Bit();
			this.MeasuredRsrq.Decode(new DataFrame(bodyDataB25, bodyDataB25.Length), bodyDataBB25, context);
			this.AverageRsrq = new IeQualcommLteRsrq7Bit();
			this.AverageRsrq.Decode(new DataFrame(bodyDataB25, bodyDataB25.Length), bodyDataBB25, context);

			bodyData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

			Byte[] bodyDataB26 = new	byte[4];
			bodyDataB26[2] = (byte) ((bodyData >> 8) & 0xff);
			bodyDataB26[3] = (byte) (bodyData & 0xff);

			Cursor bodyDataBB26 = new ReverseCursor(32, true);
			bodyDataB26[0] = (byte) ((bodyData >> 24) & 0xff);
			bodyDataB26[1] = (byte) ((bodyData >> 16) & 0xff);

			this.MeasuredRssi = new IeQualcommLteRssi9Bit();
			this.MeasuredRssi.Decode(new DataFrame(bodyDataB26, bodyDataB26.Length), bodyDataBB26, context);
			this.Qrxlevmin = new IeQualcommLteQrxlevmin6Bit();
			this.Qrxlevmin.Decode(new DataFrame(bodyDataB26, bodyDataB26.Length), bodyDataBB26, context);
			this.P_max = new IeQualcommLteMaxPower();
			this.P_max.Decode(new DataFrame(bodyDataB26, bodyDataB26.Length), bodyDataBB26, context);
			this.MaxUeTxPower = (sbyte) ((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB26, bodyDataBB26, 6) - 30);
			bodyDataBB26.Move(4);

			bodyData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

			Byte[] bodyDataB27 = new	byte[4];
			bodyDataB27[2] = (byte) ((bodyData >> 8) & 0xff);
			bodyDataB27[3] = (byte) (bodyData & 0xff);

			Cursor bodyDataBB27 = new ReverseCursor(32, true);
			bodyDataB27[0] = (byte) ((bodyData >> 24) & 0xff);
			bodyDataB27[1] = (byte) ((bodyData >> 16) & 0xff);

			this.SrxlevdB = (sbyte) ((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 7) - 30);
			this.NumberOfConsecutiveDrxCyclesOfSLessThan0 = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 6);
			this.S_IntraSearch = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 6);
			this.S_NonIntraSearch = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 6);
			this.MeasurementRulesUpdated = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 1);
			this.MeasurementRules = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB27, bodyDataBB27, 4);
			bodyDataBB27.Move(2);
		}
		#endregion
	}
	#endregion
}
