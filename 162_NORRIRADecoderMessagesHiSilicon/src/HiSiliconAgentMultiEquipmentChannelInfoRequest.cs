namespace NORRIRA.Decoder.Messages.HiSilicon
{
  using System;
  using System.ComponentModel;
  using System.CodeDom.Compiler;
  using NORRIRA.Core;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
  
  [MessagePath("Debug;Mode Reports;HiSilicon")]
  [MessageAttribute((MessageIdentity)0x0000FFC1)]
  [DisplayName("Multi Equipment Channel Info Request")]
  [Serializable()]
  [ParentMessageAttribute(0x50000060, typeof(HiSiliconCommandRequestMessage))]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class HiSiliconAgentMultiEquipmentChannelInfoRequest : HiSiliconCommandRequestMessage
  {
    /// <summary>
    /// Message Property
    /// </summary>
    public override bool Internal
    {
      get
      {
        return (true);
      }
    }

    protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentMultiEquipmentChannelInfoRequest)));
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return (new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentMultiEquipmentChannelInfoRequest(identity, data));
    }
    
    protected HiSiliconAgentMultiEquipmentChannelInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
        base(identity, data)
    {
    }
    
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
