using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeNeighCellsCRS_Info_r11
  {
 
    #region Public Properties
 
    public byte _choice_2 {   
      get { return m__choice_2; }   
      internal set { m__choice_2 = value; }   
    }
     
    public IeNeighCellsCRS_Info_r11.Tagrelease Optionalrelease {     
      get { return m__release; }     
      internal set { m__release = value; }     
    }
     
    public IeCRS_AssistanceInfoList_r11 Optionalsetup {     
      get { return m__setup; }     
      internal set { m__setup = value; }     
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)   
    {
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
      switch (_choice_2)   
      {   
        case 0:  
          IeNeighCellsCRS_Info_r11.Tagrelease  release = new IeNeighCellsCRS_Info_r11.Tagrelease(); 
          release.Decode(frame, cursor, context); 
          Optionalrelease = release; 
        break; 
        case 1:  
          IeCRS_AssistanceInfoList_r11  setup = new IeCRS_AssistanceInfoList_r11(); 
          setup.Decode(frame, cursor, context); 
          Optionalsetup = setup; 
        break; 
        default:         break;         } 
    }
 
    #endregion
   
    #region Private member fields
 
    private byte m__choice_2;   
 
    private IeNeighCellsCRS_Info_r11.Tagrelease m__release;
 
    private IeCRS_AssistanceInfoList_r11 m__setup;
 
    #endregion
   
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagrelease
    {
      #region Public Methods
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
      #endregion
    }
   
  }
}
