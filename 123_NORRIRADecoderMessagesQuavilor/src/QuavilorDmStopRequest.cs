using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  [Message(MessageIdentity.QuavilorDmStopRequest)]
  [DisplayName("DM Stop Request")]
  [ParentMessageAttribute(new byte[] { 0x00, 0x02 }, typeof(QuavilorMessage))]
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QuavilorDmStopRequest : QuavilorMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmStopRequest));
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QuavilorDmStopRequest(identity, data);
    }

    protected QuavilorDmStopRequest(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
