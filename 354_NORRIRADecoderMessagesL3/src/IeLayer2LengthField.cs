using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2LengthField
    {
public byte Length { get; internal set; }

public byte M { get; internal set; }

public byte EL { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    this.M = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.EL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
    }
}
