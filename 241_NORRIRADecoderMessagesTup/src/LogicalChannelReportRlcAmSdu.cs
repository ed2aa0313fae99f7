using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [MessageIdentification.Message(MessageIdentity.TupLogicalChannelReport)]
  [MessageIdentification.ParentMessage(false, typeof(TupWcdmaModeReport))]
  [DisplayName("Logical Channel Report RLC - AM SDU")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class LogicalChannelReportRlcAmSdu : TupWcdmaModeReport
  {
    private IeLogicalChannelReportContents m_contents;
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,typeof(LogicalChannelReportRlcAmSdu));
    }
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
    {
      return new LogicalChannelReportRlcAmSdu(identity, data);
    }
    protected LogicalChannelReportRlcAmSdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    public IeLogicalChannelReportContents contents
    { 
      get
      {
        return m_contents;
      }
      internal set
      {
        m_contents = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage (frame, cursor, context);
      IeLogicalChannelReportContents tempIe = new IeLogicalChannelReportContents();
      tempIe.Decode(frame, cursor, context);
      contents = tempIe;
    }
  }
}
