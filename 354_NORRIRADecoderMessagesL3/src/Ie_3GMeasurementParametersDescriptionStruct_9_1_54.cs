using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Ie_3GMeasurementParametersDescriptionStruct_9_1_54
{
	public byte QSearch_C { get; internal set; }
	public byte FDD_REP_QUANT { get; internal set; }
	public byte? OptionalFDD_MULTIRAT_REPORTING { get; internal set; }
	public byte? OptionalFDD_REPORTING_OFFSET { get; internal set; }
	public byte? OptionalFDD_REPORTING_THRESHOLD { get; internal set; }
	public byte? OptionalTDD_MULTIRAT_REPORTING { get; internal set; }
	public byte? OptionalTDD_REPORTING_OFFSET { get; internal set; }
	public byte? OptionalTDD_REPORTING_THRESHOLD { get; internal set; }
	public byte? OptionalCDMA2000_MULTIRAT_REPORTING { get; internal set; }
	public byte? OptionalCDMA2000_REPORTING_OFFSET { get; internal set; }
	public byte? OptionalCDMA2000_REPORTING_THRESHOLD { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		QSearch_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		cursor.Move(1);
		FDD_REP_QUANT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalFDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalFDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			OptionalFDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalTDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalTDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			OptionalTDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalCDMA2000_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			OptionalCDMA2000_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			OptionalCDMA2000_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
}
