using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [ParentMessage(6370, typeof (VIAEtsCpSpyCommandMessage))]
  [Message(57375)]
  [System.ComponentModel.DisplayName("CP Rx Modem Control FMP MAC Position Spy Command")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class ViaCpRmcFmpMacPositionSpyCmd : VIAEtsCpSpyCommandMessage
  {
    private ViaCommonFlag commandEnabled;

    protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (ViaCpRmcFmpMacPositionSpyCmd));
    }

    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new ViaCpRmcFmpMacPositionSpyCmd(identity, data);
    }

    protected ViaCpRmcFmpMacPositionSpyCmd(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public ViaCommonFlag CommandEnabled
    {
      get
      {
        return commandEnabled;
      }
      internal set
      {
        commandEnabled = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      uint uint32BigEndian = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      CommandEnabled = (ViaCommonFlag) uint32BigEndian;
    }
  }
}
