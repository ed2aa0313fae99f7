using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptCALDARIO
{
private byte m_length;
private byte m_caldario;

public byte Length
{
get
{
return this.m_length;
}
internal set
{
this.m_length = value;
}
}

public byte CALDARIO
{
get
{
return this.m_caldario;
}
internal set
{
this.m_caldario = value;
}
}

public void Decode(
DataFrame frame,
Cursor cursor,
DecoderContext context)
{
this.Length
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.CALDARIO
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
}
public IeBOOTPOptCALDARIO()
{
}
}
}
