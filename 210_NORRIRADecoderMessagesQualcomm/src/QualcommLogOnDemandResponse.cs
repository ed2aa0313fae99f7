using System;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [MessageAttribute(MessageIdentity.QualcommLogOnDemandResponse, new Type[] { typeof(QualcommLogOnDemandRequest) })]
  [ParentMessageAttribute(0x78, typeof(QualcommDiagnosticsResponseMessage))]
  [DisplayName("Log On Demand Response")]
  [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class QualcommLogOnDemandResponse : QualcommDiagnosticsResponseMessage
  {
    private UInt16 logCode = 0;
    private Byte status = 0;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message IdentifyMessage(HierarchyManager manager, 
                                             Cursor cursor, 
                                             Frame data,
                                             MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLogOnDemandResponse));
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommLogOnDemandResponse(identity, data);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected QualcommLogOnDemandResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public UInt16 LogCode
    {
      get { return this.logCode; }
      internal set { this.logCode = value; }
    }
    public Byte Status
    {
      get { return this.status; }
      internal set { this.status = value; }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      this.LogCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.Status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
