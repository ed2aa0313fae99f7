using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacHeaderDL
    {
public byte PayLoad { get; internal set; }

public TagDATA OptionalDATA { get; internal set; }

public IeMacControlHeaderDL OptionalControlHeader1 { get; internal set; }

public IeMacControlHeaderDL OptionalControlHeader2 { get; internal set; }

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
            IeMacControlHeaderDL optionalControlHeader1 = new IeMacControlHeaderDL();
            optionalControlHeader1.Decode(frame, cursor, context, this.PayLoad);
            this.OptionalControlHeader1 = optionalControlHeader1;
            break;
        case 2:
            IeMacControlHeaderDL optionalControlHeader2 = new IeMacControlHeaderDL();
            optionalControlHeader2.Decode(frame, cursor, context, this.PayLoad);
            this.OptionalControlHeader2 = optionalControlHeader2;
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
public byte RRBP { get; internal set; }

public byte S_P { get; internal set; }

public byte USF { get; internal set; }

public byte PR { get; internal set; }

public byte TFI { get; internal set; }

public byte FBI { get; internal set; }

public byte BSN { get; internal set; }

public byte E { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.S_P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    this.PR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    this.TFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    this.FBI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.BSN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
    this.E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRES
        {
public byte Ignored1 { get; internal set; }

public byte USF { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Ignored1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    this.USF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
}
        }
    }
}
