using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLLC_Header_UIFrame
    {
public byte spare1 { get; internal set; }

public ushort SeqNumber { get; internal set; }

public byte Encryption { get; internal set; }

public byte ProtectedMode { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.spare1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.SeqNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
    this.Encryption = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.ProtectedMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
    }
}
