using System;
using System.Collections.Generic;
using System.Net;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeIPv6Header
{
private ReadOnlyCollection<byte> m_rawSourceAddress;
private ReadOnlyCollection<byte> m_rawDestinationAddress;
private byte m_trafficClass;
private uint m_flowLabel;
private ushort m_length;
private byte m_nextHeader;
private byte m_hopLimit;
private IeIPv6ExtensionHeaders m_extensionHeaders;

public byte TrafficClass
{
get
{
return this.m_trafficClass;
}
internal set
{
this.m_trafficClass = value;
}
}

public uint FlowLabel
{
get
{
return this.m_flowLabel;
}
internal set
{
this.m_flowLabel = value;
}
}

public ushort Length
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

public byte NextHeader
{
get
{
return this.m_nextHeader;
}
internal set
{
this.m_nextHeader = value;
}
}

public byte HopLimit
{
get
{
return this.m_hopLimit;
}
internal set
{
this.m_hopLimit = value;
}
}

public ReadOnlyCollection<byte> RawSourceAddress
{
get
{
if (this
.m_rawSourceAddress
== null)
{
this.m_rawSourceAddress
= new ReadOnlyCollection<byte>(
new List<byte>());
}
return this.m_rawSourceAddress;
}
internal set
{
this.m_rawSourceAddress = value;
}
}

public ReadOnlyCollection<byte> RawDestinationAddress
{
get
{
if (this
.m_rawDestinationAddress
== null)
{
this.m_rawDestinationAddress
= new ReadOnlyCollection<byte>(
new List<byte>());
}
return this.m_rawDestinationAddress;
}
internal set
{
this
.m_rawDestinationAddress = value;
}
}

public IeIPv6ExtensionHeaders ExtensionHeaders
{
get
{
return this.m_extensionHeaders;
}
internal set
{
this.m_extensionHeaders = value;
}
}

public void Decode(
DataFrame frame,
Cursor cursor,
DecoderContext context)
{
this.TrafficClass
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.FlowLabel
= DataBitConverter.ToUInt32BigEndian(
frame.Data,
cursor,
20);
this.Length
= DataBitConverter.ToUInt16BigEndian(
frame.Data,
cursor);
this.NextHeader
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
this.HopLimit
= DataBitConverter.ToByteBigEndian(
frame.Data,
cursor);
List<byte> list = new List<byte>(16);
for (int i = 0; i < 16; i++)
{
list.Add(
DataBitConverter.ToByteBigEndian(
frame.Data,
cursor));
}
this.RawSourceAddress
= new ReadOnlyCollection<byte>(
list);
List<byte> list2 = new List<byte>(16);
for (int j = 0; j < 16; j++)
{
list2.Add(
DataBitConverter.ToByteBigEndian(
frame.Data,
cursor));
}
this.RawDestinationAddress
= new ReadOnlyCollection<byte>(
list2);
IeIPv6ExtensionHeaders ieIPv6ExtensionHeaders = new IeIPv6ExtensionHeaders();
ieIPv6ExtensionHeaders.Decode(
frame,
cursor,
context);
this.ExtensionHeaders
= ieIPv6ExtensionHeaders;
}
public IPAddress SourceIpAddress
{
get
{
return new IPAddress(
new List<byte>(
this.RawSourceAddress).ToArray());
}
}

public IPAddress DestinationIpAddress
{
get
{
return new IPAddress(
new List<byte>(
this.RawDestinationAddress).ToArray());
}
}

public byte LastNextHeader
{
get
{
return
this.ExtensionHeaders.LastNextHeader;
}
}
public IeIPv6Header()
{
}
}
}
