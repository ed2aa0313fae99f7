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
  [DisplayName("MMI_LOCK_GET_RSP")]
  [Serializable, ParentMessage(new byte[]{0x20, 0x81}, typeof(GenericIframe))]
  [Message(MessageIdentity.MmiLockGetRsp)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class MmiLockGetRsp : GenericIframe
  {
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      
      IeGenericResponseResult decodedResult = new IeGenericResponseResult();
      decodedResult.Decode(frame, cursor, context);
      result = decodedResult;
      
      if(result.Result != 0)
        return;
      
      var decodedOptionalVALID = new TagVALID();
      decodedOptionalVALID.Decode(frame, cursor, context);
      OptionalVALID = decodedOptionalVALID;
      
      return;
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVALID
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeGenericMMIUnits decodedMMIUnits = new IeGenericMMIUnits();
        decodedMMIUnits.Decode(frame, cursor, context);
        MMIUnits = decodedMMIUnits;
        
        return;
      }
      
      public IeGenericMMIUnits MMIUnits
      {
        get
        {
          return _MMIUnits;
        }
        internal set
        {
          _MMIUnits = value;
        }
      }
      IeGenericMMIUnits _MMIUnits;
    }
    
    IeGenericResponseResult _result;
    TagVALID _optionalVALID;
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager,data,typeof(MmiLockGetRsp));
    }
    
    protected static Message CreateMessage(MessageIdentity identity,Frame data)
    {
      return new MmiLockGetRsp(identity,data);
    }
    
    protected MmiLockGetRsp(MessageIdentity identity,Frame data):base(identity,data)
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
    
    public TagVALID OptionalVALID
    {
      get
      {
        return _optionalVALID;
      }
      internal set
      {
        _optionalVALID = value;
      }
    }
  }
}
