using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  [Message(MessageIdentity.QuavilorDmSleepRequest)]
  [DisplayName("DM Sleep Request")]
  [ParentMessageAttribute(new byte[] { 0x00, 0x08 }, typeof(QuavilorMessage))]
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QuavilorDmSleepRequest : QuavilorMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmSleepRequest));
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QuavilorDmSleepRequest(identity, data);
    }

    protected QuavilorDmSleepRequest(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      return;
    }
  }
}
