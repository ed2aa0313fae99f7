using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
  [DisplayName("CSH_CHANNEL_DEDICATED_GET_REQ")]
  [Serializable, ParentMessage(new byte[]{0x60, 0x09}, typeof(GenericIframe))]
  [Message(MessageIdentity.CshChannelDedicatedGetReq)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class CshChannelDedicatedGetReq : GenericIframe
  {
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      return;
    }
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager,data,typeof(CshChannelDedicatedGetReq));
    }
    
    protected static Message CreateMessage(MessageIdentity identity,Frame data)
    {
      return new CshChannelDedicatedGetReq(identity,data);
    }
    
    protected CshChannelDedicatedGetReq(MessageIdentity identity,Frame data):base(identity,data)
    {
    }
  }
}
