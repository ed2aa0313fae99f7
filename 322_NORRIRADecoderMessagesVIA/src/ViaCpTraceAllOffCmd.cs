using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [ParentMessage(0, typeof (VIAEtsCpTraceCommandMessage))]
  [Message(57387)]
  [System.ComponentModel.DisplayName("CP Trace All Off Command")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class ViaCpTraceAllOffCmd : VIAEtsCpTraceCommandMessage
  {
    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (ViaCpTraceAllOffCmd));
    }

    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new ViaCpTraceAllOffCmd(identity, data);
    }

    protected ViaCpTraceAllOffCmd(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
