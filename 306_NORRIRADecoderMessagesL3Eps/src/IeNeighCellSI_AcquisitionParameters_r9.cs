using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeNeighCellSI_AcquisitionParameters_r9
  {
 
    #region Public Properties
 
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {   
      get { return m__BitmapOfOptionalFlags; }   
      internal set { m__BitmapOfOptionalFlags = value; }   
    }
     
    public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalintraFreqSI_AcquisitionForHO_r9 {     
      get { return m__intraFreqSI_AcquisitionForHO_r9; }     
      internal set { m__intraFreqSI_AcquisitionForHO_r9 = value; }     
    }
     
    public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalinterFreqSI_AcquisitionForHO_r9 {     
      get { return m__interFreqSI_AcquisitionForHO_r9; }     
      internal set { m__interFreqSI_AcquisitionForHO_r9 = value; }     
    }
     
    public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalutran_SI_AcquisitionForHO_r9 {     
      get { return m__utran_SI_AcquisitionForHO_r9; }     
      internal set { m__utran_SI_AcquisitionForHO_r9 = value; }     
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
        NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  intraFreqSI_AcquisitionForHO_r9 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE(); 
        intraFreqSI_AcquisitionForHO_r9.Decode(frame, cursor, context); 
        OptionalintraFreqSI_AcquisitionForHO_r9 = intraFreqSI_AcquisitionForHO_r9; 
      }  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))  
      {  
        NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  interFreqSI_AcquisitionForHO_r9 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE(); 
        interFreqSI_AcquisitionForHO_r9.Decode(frame, cursor, context); 
        OptionalinterFreqSI_AcquisitionForHO_r9 = interFreqSI_AcquisitionForHO_r9; 
      }  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))  
      {  
        NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  utran_SI_AcquisitionForHO_r9 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE(); 
        utran_SI_AcquisitionForHO_r9.Decode(frame, cursor, context); 
        Optionalutran_SI_AcquisitionForHO_r9 = utran_SI_AcquisitionForHO_r9; 
      }  
    }
 
    #endregion
   
    #region Private member fields
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;   
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m__intraFreqSI_AcquisitionForHO_r9;
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m__interFreqSI_AcquisitionForHO_r9;
 
    private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m__utran_SI_AcquisitionForHO_r9;
 
    #endregion
   
  }
}
