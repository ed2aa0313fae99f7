using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLayer2Header_BCCH
    {
public IeLayer2LengthField lengthField { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    IeLayer2LengthField lengthField = new IeLayer2LengthField();
    lengthField.Decode(frame, cursor, context);
    this.lengthField = lengthField;
}
    }
}
