using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeMBMS_NotificationConfig_r9
  {
 
    #region Public Properties
 
    public byte notificationRepetitionCoeff_r9 {   
      get { return m__notificationRepetitionCoeff_r9; }   
      internal set { m__notificationRepetitionCoeff_r9 = value; }   
    }
     
    public byte notificationOffset_r9 {   
      get { return m__notificationOffset_r9; }   
      internal set { m__notificationOffset_r9 = value; }   
    }
     
    public byte notificationSF_Index_r9 {   
      get { return m__notificationSF_Index_r9; }   
      internal set { m__notificationSF_Index_r9 = value; }   
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)   
    {
      notificationRepetitionCoeff_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
      notificationOffset_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 
      notificationSF_Index_r9 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1); 
    }
 
    #endregion
   
    #region Private member fields
 
    private byte m__notificationRepetitionCoeff_r9;   
 
    private byte m__notificationOffset_r9;
 
    private byte m__notificationSF_Index_r9;
 
    #endregion
   
  }
}
