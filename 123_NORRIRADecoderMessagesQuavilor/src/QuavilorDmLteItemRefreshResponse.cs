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
[DisplayName("DM LTE Item Refresh Response")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute((MessageIdentity)(42769))]
[ParentMessageAttribute(new byte[] {0x00, 0x23}, typeof (QuavilorMessage))]
public 
 class QuavilorDmLteItemRefreshResponse:QuavilorMessage
{
#region Protected Methods
protected static Message IdentifyMessage(HierarchyManager manager,
	Cursor cursor, Frame data, MessageIdentificationContext context)
{
	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmLteItemRefreshResponse));
}
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
	return new QuavilorDmLteItemRefreshResponse(identity, data);
}
protected QuavilorDmLteItemRefreshResponse(MessageIdentity identity, Frame data)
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
