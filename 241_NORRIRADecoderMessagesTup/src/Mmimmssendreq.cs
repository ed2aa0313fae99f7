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
  [DisplayName("MMI_MMS_SEND_REQ")]
  [Serializable, ParentMessage(new byte[]{0x20, 0x18}, typeof(GenericIframe))]
  [Message(MessageIdentity.MmiMmsSendReq)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class MmiMmsSendReq : GenericIframe
  {
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      
      bool exitDoTryLoopOptionaltemplateId_Optionalrecepient_Optionalsubject = false;
      do
      {
        if (OptionaltemplateId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x01))
        {
          IeMmsSendTemplateId decodedOptionaltemplateId = new IeMmsSendTemplateId();
          decodedOptionaltemplateId.Decode(frame, cursor, context);
          OptionaltemplateId = decodedOptionaltemplateId;
          
          continue;
        }
        
        if (Optionalrecepient == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x02))
        {
          IeMmsSendRecepient decodedOptionalrecepient = new IeMmsSendRecepient();
          decodedOptionalrecepient.Decode(frame, cursor, context);
          Optionalrecepient = decodedOptionalrecepient;
          
          continue;
        }
        
        if (Optionalsubject == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x04))
        {
          IeMmsSendSubject decodedOptionalsubject = new IeMmsSendSubject();
          decodedOptionalsubject.Decode(frame, cursor, context);
          Optionalsubject = decodedOptionalsubject;
          
          continue;
        }
        
        exitDoTryLoopOptionaltemplateId_Optionalrecepient_Optionalsubject = true;
      } while (!exitDoTryLoopOptionaltemplateId_Optionalrecepient_Optionalsubject);
      return;
    }
    
    IeMmsSendTemplateId _optionaltemplateId;
    IeMmsSendRecepient _optionalrecepient;
    IeMmsSendSubject _optionalsubject;
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager,data,typeof(MmiMmsSendReq));
    }
    
    protected static Message CreateMessage(MessageIdentity identity,Frame data)
    {
      return new MmiMmsSendReq(identity,data);
    }
    
    protected MmiMmsSendReq(MessageIdentity identity,Frame data):base(identity,data)
    {
    }
    
    public IeMmsSendTemplateId OptionaltemplateId
    {
      get
      {
        return _optionaltemplateId;
      }
      internal set
      {
        _optionaltemplateId = value;
      }
    }
    
    public IeMmsSendRecepient Optionalrecepient
    {
      get
      {
        return _optionalrecepient;
      }
      internal set
      {
        _optionalrecepient = value;
      }
    }
    
    public IeMmsSendSubject Optionalsubject
    {
      get
      {
        return _optionalsubject;
      }
      internal set
      {
        _optionalsubject = value;
      }
    }
  }
}
