using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeBOOTPOptBA
{
private byte m_length;
private byte m_addrB1;
private byte m_addrB2;
private byte m_addrB3;
private byte m_addrB4;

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

public byte Addr_B1
{
get
{
return this.m_addrB1;
}
internal set
{
this.m_addrB1 = value;
}
}

public byte Addr_B2
{
get
{
return this.m_addrB2;
}
internal set
{
this.m_addrB2 = value;
}
}

public byte Addr_B3
{
get
{
return this.m_addrB3;
}
internal set
{
this.m_addrB3 = value;
}
}

public byte Addr_B4
{
get
{
return this.m_addrB4;
}
internal set
{
this.m_addrB4 = value;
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
this.Addr_B1
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.Addr_B2
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.Addr_B3
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.Addr_B4
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
}
public IeBOOTPOptBA()
{
}
}
}
