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
[Message(MessageIdentity.IMS_CAMERA)]
[MessagePath("Mode Reports;Qualcomm;IMS")]
[ParentMessageAttribute(5969, typeof(QualcommLogrecordMessage))]
[DisplayName("IMS Camera")]
public class QualcommImsCamera: QualcommLogrecordMessage
{
    #region Fields

    private byte versionValue;
    #endregion

    #region Methods

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsCamera)); 
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommImsCamera(identity, data);        
    }
    #endregion

    #region Constructors 

    protected QualcommImsCamera(MessageIdentity identity, Frame data)
    : base(identity, data)
    {
    }
    #endregion
    #region Public Properties

    public byte Version
    {
      get
      {
        
               
       return versionValue; 
      }
      internal set
      {
        
               
       versionValue = value; 
      }
    }
    #endregion  
 

    #region Decode

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      
               
       base.DecodeMessage(frame, cursor, context);
     
      Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
      
    }

    #endregion
}
}
