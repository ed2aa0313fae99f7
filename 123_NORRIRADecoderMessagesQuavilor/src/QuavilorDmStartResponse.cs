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
[MessageAttribute((MessageIdentity)(42753))]
[ParentMessageAttribute(new byte[] {0x00, 0x01}, typeof (QuavilorMessage))]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("DM Start Response")]
public class QuavilorDmStartResponse:QuavilorMessage
{
#region protected Methods
protected static Message IdentifyMessage(HierarchyManager manager,
	Cursor cursor, Frame data, MessageIdentificationContext context)
{
	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmStartResponse));
}
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
	return new QuavilorDmStartResponse(identity, data);
}
protected QuavilorDmStartResponse(MessageIdentity identity, Frame data)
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
 IeVersionInfo m_versionInfo;
public
 IeVersionInfo versionInfo
{
	get
	{
		return m_versionInfo;
	}
	internal set
	{
		m_versionInfo = value;
	}
}
protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);
IeTimestamp timestamp_temp = new IeTimestamp();
	timestamp_temp.Decode(frame, cursor, context);
	timestamp = timestamp_temp;
IeVersionInfo versionInfo_temp = new IeVersionInfo();
	versionInfo_temp.Decode(frame, cursor, context);
	versionInfo = versionInfo_temp;
}

}
}
