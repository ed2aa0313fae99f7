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
[Message(MessageIdentity.NORRIRA_LTE_BAND_CTRL_SET_REQUEST)]
[MessagePath("Debug;Qualcomm;NORRIRA")]
[ParentMessageAttribute(new ushort[] {252, 1024}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
[DisplayName("NORRIRA LTE Band Capability Set Request")]
public class QualcommNorriraLteBandCtrlSetRequest: QualcommDiagnosticsSubsystemRequestMessage
{
    #region Fields

    private IeNORRIRA_LTE_BAND_CAPABILITY capabilityValue;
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteBandCtrlSetRequest)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommNorriraLteBandCtrlSetRequest(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommNorriraLteBandCtrlSetRequest(MessageIdentity identity, Frame data)
    : base(identity, data)
    {
    }
    #endregion
    #region Public Properties

    public IeNORRIRA_LTE_BAND_CAPABILITY capability
    {
      get
      {
        
               
       return capabilityValue; 
      }
      internal set
      {
        
               
       capabilityValue = value; 
      }
    }
    #endregion  
 

    #region Decode

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      
               
       base.DecodeMessage(frame, cursor, context);
     
      IeNORRIRA_LTE_BAND_CAPABILITY temp = new IeNORRIRA_LTE_BAND_CAPABILITY();
      temp.Decode(frame, cursor, context);
      capability = temp; 
      
    }

    #endregion
}
}
