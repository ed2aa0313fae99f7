using System;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [MessageAttribute(MessageIdentity.QualcommIS95BFrameErrorReportResponse, new Type[] { typeof(QualcommIS95BFrameErrorReportRequest) })]
  [ParentMessageAttribute(0x55, typeof(QualcommDiagnosticsResponseMessage))]
  [DisplayName("IS95B Frame Error Report")]
  [MessagePathAttribute("Debug;Qualcomm;CDMA-1xEVDO")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class QualcommIS95BFrameErrorReportResponse : QualcommDiagnosticsResponseMessage
  {
    public override bool Internal
    {
      get { return true; }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message IdentifyMessage(HierarchyManager manager,
                                             Cursor cursor,
                                             Frame data,
                                             MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager,
                                                  data,
                                                  typeof(QualcommIS95BFrameErrorReportResponse));
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommIS95BFrameErrorReportResponse(identity, data);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected QualcommIS95BFrameErrorReportResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
