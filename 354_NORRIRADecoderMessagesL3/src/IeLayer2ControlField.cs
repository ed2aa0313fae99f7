using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2ControlField
    {
public byte bit0 { get; internal set; }

public IeLayer2ControlField_FormatI Optionalfi { get; internal set; }

public IeLayer2ControlField_NotFormatI Optionalnfi { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte C_R)
{
    this.bit0 = (byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 1);
    if (this.bit0==0)
    {
        IeLayer2ControlField_FormatI fi = new IeLayer2ControlField_FormatI();
        fi.Decode(frame, cursor, context);
        this.Optionalfi = fi;
    }
    else
    {
        IeLayer2ControlField_NotFormatI nfi = new IeLayer2ControlField_NotFormatI();
        nfi.Decode(frame, cursor, context, C_R);
        this.Optionalnfi = nfi;
    }
}
    }
}
