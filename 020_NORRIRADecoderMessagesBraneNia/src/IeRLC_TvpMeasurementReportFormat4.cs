using System;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information element RLC_TvpMeasurementReportFormat4
	/// </summary>
	[Serializable]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public class IeRLC_TvpMeasurementReportFormat4
	{
		//======================================================================
		/// <summary>
		/// Field CellType
		/// Mandatory field
		/// </summary>
		private IeTvpCellType m_cellType;
		/// <summary>
		/// Field CellType
		/// Mandatory field
		/// </summary>
		public IeTvpCellType CellType
		{
			get
			{
				return this.m_cellType;
			}
			internal set
			{
				this.m_cellType = value;
			}
		}// end of property CellType

		//======================================================================
		/// <summary>
		/// Field PrimaryScramblingCode
		/// Mandatory field
		/// </summary>
		private ushort m_primaryScramblingCode;
		/// <summary>
		/// Field PrimaryScramblingCode
		/// Mandatory field
		/// </summary>
		public ushort PrimaryScramblingCode
		{
			get
			{
				return this.m_primaryScramblingCode;
			}
			internal set
			{
				this.m_primaryScramblingCode = value;
			}
		}// end of property PrimaryScramblingCode

		//======================================================================
		/// <summary>
		/// Field CpichRscp
		/// Mandatory field
		/// </summary>
		private sbyte m_cpichRscp;
		/// <summary>
		/// Field CpichRscp
		/// Mandatory field
		/// </summary>
		public sbyte CpichRscp
		{
			get
			{
				return this.m_cpichRscp;
			}
			internal set
			{
				this.m_cpichRscp = value;
			}
		}// end of property CpichRscp

		//======================================================================
		/// <summary>
		/// Field CpichEcNo
		/// Mandatory field
		/// </summary>
		private IeEcNoValue8Bit m_cpichEcNo;
		/// <summary>
		/// Field CpichEcNo
		/// Mandatory field
		/// </summary>
		public IeEcNoValue8Bit CpichEcNo
		{
			get
			{
				return this.m_cpichEcNo;
			}
			internal set
			{
				this.m_cpichEcNo = value;
			}
		}// end of property CpichEcNo

		//======================================================================
		/// <summary>
		/// Field PathLoss
		/// Mandatory field
		/// </summary>
		private byte m_pathLoss;
		/// <summary>
		/// Field PathLoss
		/// Mandatory field
		/// </summary>
		public byte PathLoss
		{
			get
			{
				return this.m_pathLoss;
			}
			internal set
			{
				this.m_pathLoss = value;
			}
		}// end of property PathLoss

		//======================================================================
		/// <summary>
		/// Decode a IeRLC_TvpMeasurementReportFormat4 from a binary frame
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeTvpCellType inner_CellType = new IeTvpCellType();
			inner_CellType.Decode(frame, cursor, context);
			this.CellType = inner_CellType;
			this.PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (this.PrimaryScramblingCode > 511)
			{
				context.AddRangeFaultWarning("PrimaryScramblingCode", this.PrimaryScramblingCode, "0..511", cursor.BitPosition-16, cursor.BitPosition-1);
			}

			this.CpichRscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			IeEcNoValue8Bit inner_CpichEcNo = new IeEcNoValue8Bit();
			inner_CpichEcNo.Decode(frame, cursor, context);
			this.CpichEcNo = inner_CpichEcNo;
			this.PathLoss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}// end of method Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	}// End of class IeRLC_TvpMeasurementReportFormat4
}// namespace NORRIRA.Decoder.Messages.BraneNia
