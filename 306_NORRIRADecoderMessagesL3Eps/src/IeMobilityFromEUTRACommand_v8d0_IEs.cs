using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeMobilityFromEUTRACommand_v8d0_IEs
  {
 
    #region Public Properties
 
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {   
      get { return m__BitmapOfOptionalFlags; }   
      internal set { m__BitmapOfOptionalFlags = value; }   
    }
     
    public System.Nullable<BandIndicatorGERAN> OptionalbandIndicator {     
      get { return m__bandIndicator; }     
      internal set { m__bandIndicator = value; }     
    }
     
    public IeMobilityFromEUTRACommand_v8d0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension {     
      get { return m__nonCriticalExtension; }     
      internal set { m__nonCriticalExtension = value; }     
    }
     
    #endregion
     
    #region Public Methods
 
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  
    {
      NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap(); 
      bitmapOfOptionalFlags.Decode(frame, cursor, context, 2); 
      BitmapOfOptionalFlags = bitmapOfOptionalFlags; 
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))  
      {  
        int enumerationValue_0=(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);  
        OptionalbandIndicator = (BandIndicatorGERAN)enumerationValue_0;  
      }  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))  
      {  
        IeMobilityFromEUTRACommand_v8d0_IEs.TagnonCriticalExtension  nonCriticalExtension = new IeMobilityFromEUTRACommand_v8d0_IEs.TagnonCriticalExtension(); 
        nonCriticalExtension.Decode(frame, cursor, context); 
        OptionalnonCriticalExtension = nonCriticalExtension; 
      }  
    }
 
    #endregion
   
    #region Private member fields
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;   
 
    private System.Nullable<BandIndicatorGERAN> m__bandIndicator;
 
    private IeMobilityFromEUTRACommand_v8d0_IEs.TagnonCriticalExtension m__nonCriticalExtension;
 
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
