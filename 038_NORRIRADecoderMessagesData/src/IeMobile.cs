using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeMobile
{
private byte m_length;
private byte m_mobileIPv4B1;
private byte m_mobileIPv4B2;
private byte m_mobileIPv4B3;
private byte m_mobileIPv4B4;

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

public byte MobileIPv4B1
{
get
{
return this.m_mobileIPv4B1;
}
internal set
{
this.m_mobileIPv4B1 = value;
}
}

public byte MobileIPv4B2
{
get
{
return this.m_mobileIPv4B2;
}
internal set
{
this.m_mobileIPv4B2 = value;
}
}

public byte MobileIPv4B3
{
get
{
return this.m_mobileIPv4B3;
}
internal set
{
this.m_mobileIPv4B3 = value;
}
}

public byte MobileIPv4B4
{
get
{
return this.m_mobileIPv4B4;
}
internal set
{
this.m_mobileIPv4B4 = value;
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
this.MobileIPv4B1
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.MobileIPv4B2
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.MobileIPv4B3
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.MobileIPv4B4
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
}
public IeMobile()
{
}
}
}
