using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeSystemInformationBlockType1_v1130_IEs
  {
 
    #region Public Properties
 
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {   
      get { return m__BitmapOfOptionalFlags; }   
      internal set { m__BitmapOfOptionalFlags = value; }   
    }
     
    public IeTDD_Config_v1130 Optionaltdd_Config_v1130 {     
      get { return m__tdd_Config_v1130; }     
      internal set { m__tdd_Config_v1130 = value; }     
    }
     
    public IeCellSelectionInfo_v1130 OptionalcellSelectionInfo_v1130 {     
      get { return m__cellSelectionInfo_v1130; }     
      internal set { m__cellSelectionInfo_v1130 = value; }     
    }
     
    public IeSystemInformationBlockType1_v1130_IEs.TagnonCriticalExtension OptionalnonCriticalExtension {     
      get { return m__nonCriticalExtension; }     
      internal set { m__nonCriticalExtension = value; }     
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  
    {
      NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap(); 
      bitmapOfOptionalFlags.Decode(frame, cursor, context, 3); 
      BitmapOfOptionalFlags = bitmapOfOptionalFlags; 
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))  
      {  
        IeTDD_Config_v1130  tdd_Config_v1130 = new IeTDD_Config_v1130(); 
        tdd_Config_v1130.Decode(frame, cursor, context); 
        Optionaltdd_Config_v1130 = tdd_Config_v1130; 
      }  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))  
      {  
        IeCellSelectionInfo_v1130  cellSelectionInfo_v1130 = new IeCellSelectionInfo_v1130(); 
        cellSelectionInfo_v1130.Decode(frame, cursor, context); 
        OptionalcellSelectionInfo_v1130 = cellSelectionInfo_v1130; 
      }  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))  
      {  
        IeSystemInformationBlockType1_v1130_IEs.TagnonCriticalExtension  nonCriticalExtension = new IeSystemInformationBlockType1_v1130_IEs.TagnonCriticalExtension(); 
        nonCriticalExtension.Decode(frame, cursor, context); 
        OptionalnonCriticalExtension = nonCriticalExtension; 
      }  
    }
 
    #endregion
   
    #region Private member fields
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;   
 
    private IeTDD_Config_v1130 m__tdd_Config_v1130;
 
    private IeCellSelectionInfo_v1130 m__cellSelectionInfo_v1130;
 
    private IeSystemInformationBlockType1_v1130_IEs.TagnonCriticalExtension m__nonCriticalExtension;
 
    #endregion
   
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagnonCriticalExtension
    {
      #region Public Methods
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
      #endregion
    }
   
  }
}
