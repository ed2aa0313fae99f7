using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCbchL2Header
    {
public byte LPD { get; internal set; }

public byte LB { get; internal set; }

public byte SequenceNumber { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    cursor.Move(1);
    this.LPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.LB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.SequenceNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
    }
}
