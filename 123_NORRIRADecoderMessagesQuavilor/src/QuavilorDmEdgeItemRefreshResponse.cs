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
[ParentMessageAttribute(new byte[] {0x00, 0x33}, typeof (QuavilorMessage))]
[MessageAttribute((MessageIdentity)(42773))]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("DM EDGE Item Refresh Response")]
public 
 class QuavilorDmEdgeItemRefreshResponse:QuavilorMessage
{
#region Protected Methods
protected static Message IdentifyMessage(HierarchyManager manager,
	Cursor cursor, Frame data, MessageIdentificationContext context)
{
	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmEdgeItemRefreshResponse));
}
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
	return new QuavilorDmEdgeItemRefreshResponse(identity, data);
}
protected QuavilorDmEdgeItemRefreshResponse(MessageIdentity identity, Frame data)
: base( identity, data)
{
}
#endregion
protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);
}

}
}
