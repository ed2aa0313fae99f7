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
[Message(MessageIdentity.NORRIRA_RESET_ALL_CONTROL_FUNCTION_RESPONSE)]
[MessagePath("Debug;Qualcomm;NORRIRA")]
[ParentMessageAttribute(new ushort[] {252, 2}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
[DisplayName("NORRIRA Reset All Control Functions Response")]
public class QualcommNorriraResetAllControlFunctionsResponse: QualcommDiagnosticsSubsystemResponseMessage
{
    #region Fields

    private IeNORRIRA_RESULT_CODE resultValue;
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraResetAllControlFunctionsResponse)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommNorriraResetAllControlFunctionsResponse(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommNorriraResetAllControlFunctionsResponse(MessageIdentity identity, Frame data)
    : base(identity, data)
    {
    }
    #endregion
    #region Public Properties

    public IeNORRIRA_RESULT_CODE result
    {
      get
      {
        
               
       return resultValue; 
      }
      internal set
      {
        
               
       resultValue = value; 
      }
    }
    #endregion  
 

    #region Decode

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      
               
       base.DecodeMessage(frame, cursor, context);
     
      IeNORRIRA_RESULT_CODE temp = new IeNORRIRA_RESULT_CODE();
      temp.Decode(frame, cursor, context);
      result = temp; 
      
    }

    #endregion
}
}
