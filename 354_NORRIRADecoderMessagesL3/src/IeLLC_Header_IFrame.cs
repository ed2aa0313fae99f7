using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLLC_Header_IFrame
    {
public byte AckRequest { get; internal set; }

public byte spare1 { get; internal set; }

public ushort SendSeqNumber { get; internal set; }

public byte spare2 { get; internal set; }

public ushort ReceiveSeqNumber { get; internal set; }

public byte SupervisoryFunction { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.AckRequest = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.spare1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.SendSeqNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
    this.spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.ReceiveSeqNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
    this.SupervisoryFunction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
}
    }
}
