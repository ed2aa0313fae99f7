using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;



#pragma warning disable 1591, 0219, 0414, 0169, 693

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRanPeriodicLocationSupport
{

public byte Length { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (Length > 0)
{
context.AddRangeFaultWarning("Length", Length, "[0]", cursor.BitPosition - 8, cursor.BitPosition - 1);
}
	


}


}

}
