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
[Message(MessageIdentity.SWITCH_DOWNLOADER_RESPONSE)]
[MessagePath("Debug;Qualcomm;Generic")]
[ParentMessageAttribute((byte) 0x3A, typeof(QualcommDiagnosticsResponseMessage))]
[DisplayName("Switch Downloader")]
public class QualcommSwitchDownloaderResponse: QualcommDiagnosticsResponseMessage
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSwitchDownloaderResponse)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommSwitchDownloaderResponse(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommSwitchDownloaderResponse(MessageIdentity identity, Frame data)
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
