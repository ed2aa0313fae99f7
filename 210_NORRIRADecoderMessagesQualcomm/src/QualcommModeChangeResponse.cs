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
[Message(MessageIdentity.MODE_CHANGE_RESPONSE)]
[MessagePath("Debug;Qualcomm;Generic")]
[ParentMessageAttribute((byte) 0x29, typeof(QualcommDiagnosticsResponseMessage))]
[DisplayName("Mode Change")]
public class QualcommModeChangeResponse: QualcommDiagnosticsResponseMessage
{
    // The identity of this message, as the Qualcomm driver (029) names it (its [Message] value).
    public const MessageIdentity Id = MessageIdentity.MODE_CHANGE_RESPONSE;
    #region Fields

    private QualcommModeChange modeValue;
    #endregion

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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommModeChangeResponse)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommModeChangeResponse(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommModeChangeResponse(MessageIdentity identity, Frame data)
    : base(identity, data)
    {
    }
    #endregion
    #region Public Properties

    public QualcommModeChange Mode
    {
      get
      {
        
               
       return modeValue; 
      }
      internal set
      {
        
               
       modeValue = value; 
      }
    }
    #endregion  
 

    #region Decode

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      
               
       base.DecodeMessage(frame, cursor, context);
     
      QualcommModeChange temp = (QualcommModeChange) (int) NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      Mode = temp; 
      
    }

    #endregion
}
}
