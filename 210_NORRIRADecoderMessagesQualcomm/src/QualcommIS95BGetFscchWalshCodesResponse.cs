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
[Message(MessageIdentity.IS95B_GET_FSCCH_WALSH_CODES_RESPONSE)]
[MessagePath("Debug;Qualcomm;CDMA-1xEVDO")]
[ParentMessageAttribute((byte) 0x56, typeof(QualcommDiagnosticsResponseMessage))]
[DisplayName("IS95B Get FSCCH Walsh Codes")]
public class QualcommIS95BGetFscchWalshCodesResponse: QualcommDiagnosticsResponseMessage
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommIS95BGetFscchWalshCodesResponse)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommIS95BGetFscchWalshCodesResponse(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommIS95BGetFscchWalshCodesResponse(MessageIdentity identity, Frame data)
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
