using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrLayer3ShortPdHeader
    {
public byte RR_ShortPD { get; internal set; }

public byte MessageType { get; internal set; }

public byte ShortL2Header { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    context.PayloadStart=cursor.BitPosition;
    this.RR_ShortPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.MessageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.ShortL2Header = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
}
    }
}
