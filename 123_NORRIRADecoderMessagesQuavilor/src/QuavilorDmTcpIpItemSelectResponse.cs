#region using
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
#endregion

namespace NORRIRA.Decoder.Messages.Quavilor
{
[Serializable()]
[DisplayName("DM TCPIP Item Select Response")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute((MessageIdentity)(42789))]
[ParentMessageAttribute(new byte[] {0x00, 0x91}, typeof (QuavilorMessage))]
public class QuavilorDmTcpIpItemSelectResponse:QuavilorMessage
{
#region protected Methods
protected static Message IdentifyMessage(HierarchyManager manager,
	Cursor cursor, Frame data, MessageIdentificationContext context)
{
	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmTcpIpItemSelectResponse));
}
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
	return new QuavilorDmTcpIpItemSelectResponse(identity, data);
}
protected QuavilorDmTcpIpItemSelectResponse(MessageIdentity identity, Frame data)
: base( identity, data)
{
}
#endregion
private
 IeTimestamp m_timestamp;
public
 IeTimestamp timestamp
{
	get
	{
		return m_timestamp;
	}
	internal set
	{
		m_timestamp = value;
	}
}
private
 ushort m_DownlinkDumpMaxSize;
public
 ushort DownlinkDumpMaxSize
{
	get
	{
		return m_DownlinkDumpMaxSize;
	}
	internal set
	{
		m_DownlinkDumpMaxSize = value;
	}
}
private
 ushort m_UplinkDumpMaxSize;
public
 ushort UplinkDumpMaxSize
{
	get
	{
		return m_UplinkDumpMaxSize;
	}
	internal set
	{
		m_UplinkDumpMaxSize = value;
	}
}
protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);
IeTimestamp timestamp_temp = new IeTimestamp();
	timestamp_temp.Decode(frame, cursor, context);
	timestamp = timestamp_temp;
	DownlinkDumpMaxSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	UplinkDumpMaxSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
}

}
}
