using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [DisplayName("AGC Version 1")]
  [Serializable()]
  [ParentMessageAttribute(16645, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage))]
  [MessageAttribute(MessageIdentity.AGC_Version_1)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QualcommAgc : QualcommWcdmaLogrecordMessage
  {
    private IeQ_AgcContents agcContents;
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAgc));
    }
    
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NORRIRA.Decoder.Messages.Qualcomm.QualcommAgc(identity, data);
    }
    
    public IeQ_AgcContents contents
    {
      get
      {
        return agcContents;
      }
      
      internal set
      {
        agcContents = value;
      }
      
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeQ_AgcContents decodedContents = new IeQ_AgcContents();
      decodedContents.Decode(frame, cursor, context, 16645);
      this.contents = decodedContents;
    }
    
    protected QualcommAgc(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}
