using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [ParentMessage(1010, typeof (VIAEtsCommandMessage))]
  [Message(57353)]
  [System.ComponentModel.DisplayName("CP Get Protocal Revision In Use Command")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class ViaCpProtocolRevInUseCmd : VIAEtsCommandMessage
  {
    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (ViaCpProtocolRevInUseCmd));
    }

    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new ViaCpProtocolRevInUseCmd(identity, data);
    }

    protected ViaCpProtocolRevInUseCmd(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
