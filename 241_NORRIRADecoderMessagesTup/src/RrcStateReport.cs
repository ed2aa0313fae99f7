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
  [MessageIdentification.Message(MessageIdentity.TupRrcStateReport)]
  [MessageIdentification.ParentMessage(false, typeof(TupWcdmaModeReport))]
  [DisplayName("RRC State Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class RrcStateReport : TupWcdmaModeReport
  {
    private byte m_ReportFormat;
    private byte m_NewState;
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,typeof(RrcStateReport));
    }
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
    {
      return new RrcStateReport(identity, data);
    }
    protected RrcStateReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    public byte ReportFormat
    { 
      get
      {
        return m_ReportFormat;
      }
      internal set
      {
        m_ReportFormat = value;
      }
    }
    public byte NewState
    { 
      get
      {
        return m_NewState;
      }
      internal set
      {
        m_NewState = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage (frame, cursor, context);
      ReportFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if(1!=ReportFormat)
      {
        context.AddRangeFaultWarning("Enumerated value is out of range", ReportFormat, "ReportFormat", (cursor.BitPosition-8),  (cursor.BitPosition-1));
      }
      NewState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
