using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptAT
{
private byte m_length;
private uint m_timeout;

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

public uint Timeout
{
get
{
return this.m_timeout;
}
internal set
{
this.m_timeout = value;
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
this.Timeout
= DataBitConverter.ToUInt32BigEndian(
frame.Data,
cursor,
32);
}
}
}
