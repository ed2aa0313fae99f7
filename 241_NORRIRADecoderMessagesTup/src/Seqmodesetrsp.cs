using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Tup
{
  [DisplayName("SEQ_MODE_SET_RSP")]
  [Serializable, ParentMessage(new byte[]{0x10, 0x82}, typeof(GenericIframe))]
  [Message(MessageIdentity.SeqModeSetRsp)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class SeqModeSetRsp : GenericIframe
  {
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      
      IeGenericResponseResult decodedResult = new IeGenericResponseResult();
      decodedResult.Decode(frame, cursor, context);
      result = decodedResult;
      
      return;
    }
    
    IeGenericResponseResult _result;
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager,data,typeof(SeqModeSetRsp));
    }
    
    protected static Message CreateMessage(MessageIdentity identity,Frame data)
    {
      return new SeqModeSetRsp(identity,data);
    }
    
    protected SeqModeSetRsp(MessageIdentity identity,Frame data):base(identity,data)
    {
    }
    
    public IeGenericResponseResult result
    {
      get
      {
        return _result;
      }
      internal set
      {
        _result = value;
      }
    }
  }
}
