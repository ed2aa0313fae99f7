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
  [Message(MessageIdentity.MTU_SIR_REPORT)]
  [DisplayName("MTU SIR Report")]
  [ParentMessage(0, typeof(MtuWcdmaMessage))]
  public partial class MtuSirReport : MtuWcdmaMessage
  {
    
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuSirReport));
    }
    
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new MtuSirReport(identity, data);
    }
    #line 31 ".\SirReport.el"
protected
#line default
 MtuSirReport(MessageIdentity identity, Frame data) : base(identity, data)
    {
#line 225 ".\SirReport.el"
      // No constructor implementation
#line default
    }
  }
}
