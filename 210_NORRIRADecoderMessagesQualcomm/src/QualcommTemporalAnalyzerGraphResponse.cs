using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(MessageIdentity.TEMPORAL_ANALYZER_GRAPH_RESPONSE)]
[MessagePath("Debug;Qualcomm;CDMA-1xEVDO")]
[ParentMessageAttribute((byte) 0x19, typeof(QualcommDiagnosticsResponseMessage))]
[DisplayName("Temporal Analyzer Graph")]
public class QualcommTemporalAnalyzerGraphResponse: QualcommDiagnosticsResponseMessage
{
    #region Properties

    public override bool Internal
    {
      get
      {
        
                 
       return true; 
      }
    }

    #endregion

    #region Methods

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTemporalAnalyzerGraphResponse)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommTemporalAnalyzerGraphResponse(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommTemporalAnalyzerGraphResponse(MessageIdentity identity, Frame data)
    : base(identity, data)
    {
    }
    #endregion
    #region Decode

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      
               
       base.DecodeMessage(frame, cursor, context);
     
    }

    #endregion
}
}
