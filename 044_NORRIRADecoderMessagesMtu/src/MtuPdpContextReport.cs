namespace NORRIRA.Decoder.Messages.Mtu
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Runtime.ExceptionServices;
  using Serialization = System.Runtime.Serialization;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  [Message(MessageIdentity.MTU_WCDMA_PDP_CONTEXT_REPORT)]
  [DisplayName("MTU PDPContext Report")]
  [ParentMessage(1, typeof(MtuWcdmaMessage))]
  public partial class MtuPdpContextReport : MtuWcdmaMessage
  {
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuPdpContextReport));
    }
    
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new MtuPdpContextReport(identity, data);
    }
    #line 16 ".\PDPContextReport.el"
protected
#line default
 MtuPdpContextReport(MessageIdentity identity, Frame data) : base(identity, data)
    {
#line 170 ".\PDPContextReport.el"
      // No constructor implementation
#line default
    }
  }
}
