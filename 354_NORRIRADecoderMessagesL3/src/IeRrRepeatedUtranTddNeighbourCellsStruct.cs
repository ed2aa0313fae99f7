using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// Set Information Element 
/// Encoding according 3GPP TS 44.018 v7.21.0 release 7
/// 10.5.2.4u
/// It is assumed that 90.01.b is not used
/// TDD frequency list bits are ignored if any absolute or variable 
/// bit map method is used
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeRrRepeatedUtranTddNeighbourCellsStruct
{
	public byte Zero
	{
		get;
		internal set;
	}
	public ushort TddArfcn
	{
		get;
		internal set;
	}
	public byte Tdd_Indic0
	{
		get;
		internal set;
	}
	public byte NR_OF_TDD_CELLS
	{
		get;
		internal set;
	}
	public IeTddCellInformationField cellInfo
	{
		get;
		internal set;
	}
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.Zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if(this.Zero > (byte)0)
		{
			context.AddRangeFaultWarning("Zero", Zero, "[0]", cursor.BitPosition - 1, cursor.BitPosition - 1);
		}
		this.TddArfcn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
		this.Tdd_Indic0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		this.NR_OF_TDD_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		var _cellInfo = new IeTddCellInformationField();
		_cellInfo.Decode(frame, cursor, context, NR_OF_TDD_CELLS, Tdd_Indic0);
		this.cellInfo = _cellInfo;
	}
}
}
