using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [MessageAttribute(MessageIdentity.QualcommNorriraControlFunctionRequest, new Type[] { })]
  [ParentMessageAttribute(new UInt16[] { 0xFC, 0x00 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
  [DisplayName("NORRIRA Control Function Request")]
  [MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class QualcommNorriraControlFunctionRequest : QualcommDiagnosticsSubsystemRequestMessage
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraControlFunctionRequest));
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommNorriraControlFunctionRequest(identity, data);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected QualcommNorriraControlFunctionRequest(MessageIdentity identity, Frame data)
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
