using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeServingCellDataStruct_9_1_55
{
	public byte DTX_USED { get; internal set; }
	public byte RXLEV_VAL { get; internal set; }
	public byte RX_QUAL_FULL { get; internal set; }
	public byte MEAN_BEP { get; internal set; }
	public byte CV_BEP { get; internal set; }
	public byte NBR_RCVD_BLOCKS { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		DTX_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		RXLEV_VAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		RX_QUAL_FULL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		MEAN_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		CV_BEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		NBR_RCVD_BLOCKS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
	}
}
}
