using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [ParentMessage(226, typeof (VIAEtsCommandMessage))]
  [Message(57345)]
  [System.ComponentModel.DisplayName("CP Configuration Info Command")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class ViaCpConfigurationInfoCmd : VIAEtsCommandMessage
  {
    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (ViaCpConfigurationInfoCmd));
    }

    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new ViaCpConfigurationInfoCmd(identity, data);
    }

    protected ViaCpConfigurationInfoCmd(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
