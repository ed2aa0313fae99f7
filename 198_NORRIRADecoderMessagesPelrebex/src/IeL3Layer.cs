using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// "N_CELL_MEAS" (reference to N_CELL_MEAS)
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeN_CELL_MEAS
	{
		ReadOnlyCollection<IeT_CELL_MEAS> m_neighborCells;
		public ReadOnlyCollection<IeT_CELL_MEAS> NeighborCells
		{
			get { return m_neighborCells ?? (m_neighborCells = new ReadOnlyCollection<IeT_CELL_MEAS>(new List<IeT_CELL_MEAS>())); }
			internal set { m_neighborCells = value; }
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeT_CELL_MEAS> items = new List<IeT_CELL_MEAS>(32);
			for (Int32 i = 0; i < 32 /* max items in a SEQUENCE OF */ && (cursor.BitsLeft >= 32 /* min item field bit width */); i++)
			{
				IeT_CELL_MEAS item = new IeT_CELL_MEAS();
				item.Decode(frame, cursor, context);
				items.Add(item);
			}
			NeighborCells = new ReadOnlyCollection<IeT_CELL_MEAS>(items);
		}
	}

	/// <summary>
	/// "PARAM_CELL_BASIC" (reference to CELL_ID)
	/// Identifier of the cell(CPICH) for which the parameters are provided (=CG-UMTS-Cell-Identity)
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_CELL_ID
	{
		/// <summary>
		/// Identifier of the cell(CPICH) for which the parameters are provided (=CG-UMTS-Cell-Identity)
		/// </summary>
		public UInt32 cellId
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// "URLC_TRACE_AM_PDUS" (reference to URLC_TRACE_AM_PDUS)
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_URLC_TRACE_AM_PDUS
	{
		public Byte rbId
		{
			get;
			internal set;
		}
		public UInt16 vtaVrr
		{
			get;
			internal set;
		}
		public UInt16 vtsVrh
		{
			get;
			internal set;
		}
		public UInt16 vrMr
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			rbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			vtaVrr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			vtsVrh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			vrMr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}

	/// <summary>
	/// "MEAS_IND_CELL_INFO" (reference to MEAS_IND_CELL_INFO)
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_MEAS_IND_CELL_INFO
	{
		public Byte CellId
		{
			get;
			internal set;
		}
		public IeT_DL_PSC ScramblingCode
		{
			get;
			internal set;
		}
		public IeT_UARFCN Uarfcn
		{
			get;
			internal set;
		}
		public IeT_CPICH_EC2N0_LEV CpichEc2NO
		{
			get;
			internal set;
		}
		public IeT_CPICH_RSCP_LEV CpichRscp
		{
			get;
			internal set;
		}
		public IeT_CELL_SYNC_INFO CellSyncInfo
		{
			get;
			internal set;
		}
		/// <summary>
		/// Decode the structure from a binary data frame.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CellId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			IeT_DL_PSC scramblingCode = new IeT_DL_PSC();
			scramblingCode.Decode(frame, cursor, context);
			ScramblingCode = scramblingCode;
			IeT_UARFCN uarfcn = new IeT_UARFCN();
			uarfcn.Decode(frame, cursor, context);
			Uarfcn = uarfcn;
			IeT_CPICH_EC2N0_LEV cpichEc2NO = new IeT_CPICH_EC2N0_LEV();
			cpichEc2NO.Decode(frame, cursor, context);
			CpichEc2NO = cpichEc2NO;
			IeT_CPICH_RSCP_LEV cpichRscp = new IeT_CPICH_RSCP_LEV();
			cpichRscp.Decode(frame, cursor, context);
			CpichRscp = cpichRscp;
			IeT_CELL_SYNC_INFO cellSyncInfo = new IeT_CELL_SYNC_INFO();
			cellSyncInfo.Decode(frame, cursor, context);
			CellSyncInfo = cellSyncInfo;
		}
	}
}
