using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacHeaderUL
    {
public byte PayLoad { get; internal set; }

public TagDATA OptionalDATA { get; internal set; }

public TagCTRL OptionalCTRL { get; internal set; }

public TagRES OptionalRES { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.PayLoad = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    switch(this.PayLoad){
        case 0:
            TagDATA optionalDATA = new TagDATA();
            optionalDATA.Decode(frame, cursor, context);
            this.OptionalDATA = optionalDATA;
            break;
        case 1:
            TagCTRL optionalCTRL = new TagCTRL();
            optionalCTRL.Decode(frame, cursor, context);
            this.OptionalCTRL = optionalCTRL;
            break;
        default:
            TagRES optionalRES = new TagRES();
            optionalRES.Decode(frame, cursor, context);
            this.OptionalRES = optionalRES;
            break;
    }
}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {
public byte CV { get; internal set; }

public byte SI { get; internal set; }

public byte R { get; internal set; }

public byte Spare { get; internal set; }

public byte TFI { get; internal set; }

public byte TI { get; internal set; }

public byte BSN { get; internal set; }

public byte E { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.CV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    this.SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.TFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.TI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.BSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
    this.E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCTRL
        {
public byte Spare { get; internal set; }

public byte R { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRES
        {
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
        }
    }
}
