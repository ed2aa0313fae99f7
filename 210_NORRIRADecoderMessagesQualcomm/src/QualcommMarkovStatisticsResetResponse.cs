using System;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [MessageAttribute(MessageIdentity.QualcommMarkovStatisticsResetResponse, new Type[] { typeof(QualcommMarkovStatisticsResetRequest) })]
  [ParentMessageAttribute(0x1B, typeof(QualcommDiagnosticsResponseMessage))]
  [DisplayName("Markov Statistics Reset")]
  [MessagePathAttribute("Debug;Qualcomm;CDMA-1xEVDO")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class QualcommMarkovStatisticsResetResponse : QualcommDiagnosticsResponseMessage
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
                                                  typeof(QualcommMarkovStatisticsResetResponse));
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommMarkovStatisticsResetResponse(identity, data);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected QualcommMarkovStatisticsResetResponse(MessageIdentity identity, Frame data)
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
