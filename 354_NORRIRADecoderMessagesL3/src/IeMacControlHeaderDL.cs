using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacControlHeaderDL
    {
public byte RRBP { get; internal set; }

public byte S_P { get; internal set; }

public byte USF { get; internal set; }

public TagOPT1 OptionalOPT1 { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte  PayLoad)
{
    this.RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.S_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    if (PayLoad==2)
    {
        TagOPT1 optionalOPT1 = new TagOPT1();
        optionalOPT1.Decode(frame, cursor, context);
        this.OptionalOPT1 = optionalOPT1;
    }
}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOPT1
        {
public byte RBSN { get; internal set; }

public byte RTI { get; internal set; }

public byte FS { get; internal set; }

public byte AC { get; internal set; }

public TagOPT2 OptionalOPT2 { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.RBSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.RTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.FS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.AC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (this.AC==1)
    {
        TagOPT2 optionalOPT2 = new TagOPT2();
        optionalOPT2.Decode(frame, cursor, context, this.RBSN, this.FS);
        this.OptionalOPT2 = optionalOPT2;
    }
}
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagOPT2
            {
public byte PR { get; internal set; }

public byte TFI { get; internal set; }

public byte D { get; internal set; }

public TagOPT2_3 OptionalOPT2_3 { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RBSN, byte FS)
{
    this.PR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.TFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.D = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (RBSN==1&& FS==0)
    {
        TagOPT2_3 optionalOPT2_3 = new TagOPT2_3();
        optionalOPT2_3.Decode(frame, cursor, context);
        this.OptionalOPT2_3 = optionalOPT2_3;
    }
}
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagOPT2_3
                {
public byte RBSNe { get; internal set; }

public byte FSe { get; internal set; }

public byte spare { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.RBSNe = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    this.FSe = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
                }
            }
        }
    }
}
