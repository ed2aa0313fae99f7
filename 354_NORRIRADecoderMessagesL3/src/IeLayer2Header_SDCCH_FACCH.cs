using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2Header_SDCCH_FACCH
    {
public IeLayer2AddressField addressField { get; internal set; }

public IeLayer2ControlField controlField { get; internal set; }

public IeLayer2LengthField lengthField { get; internal set; }

public TagCMD OptionalCMD { get; internal set; }

public TagRSP OptionalRSP { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    IeLayer2AddressField addressField = new IeLayer2AddressField();
    addressField.Decode(frame, cursor, context);
    this.addressField = addressField;
    IeLayer2ControlField controlField = new IeLayer2ControlField();
    controlField.Decode(frame, cursor, context, this.addressField.C_R);
    this.controlField = controlField;
    IeLayer2LengthField lengthField = new IeLayer2LengthField();
    lengthField.Decode(frame, cursor, context);
    this.lengthField = lengthField;
    if ((context.Direction==MessageDirection.UpLink && this.addressField.C_R==0) || (context.Direction==MessageDirection.DownLink && this.addressField.C_R==1))
    {
        TagCMD optionalCMD = new TagCMD();
        optionalCMD.Decode(frame, cursor, context );
        this.OptionalCMD = optionalCMD;
    }
    else
    {
        TagRSP optionalRSP = new TagRSP();
        optionalRSP.Decode(frame, cursor, context );
        this.OptionalRSP = optionalRSP;
    }
}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCMD
        {
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRSP
        {
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
        }
    }
}
