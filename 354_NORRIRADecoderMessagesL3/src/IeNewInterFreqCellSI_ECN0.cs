namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;


  /// <summary>
  /// <para>
  /// Generated from ASN.1 source.  Based on the bit layout of the data from
  /// start to finish, we are attempting to decode the subelements of the ASN.1
  /// choice, sequence [of], or set.
  /// </para>
  /// <para>
  /// <para>ASN.1 selected encoding	: Packed-Encoding-Rules</para>
  /// </para>
  /// </summary>
  /// <preliminary/>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.SerializableAttribute]
  public class IeNewInterFreqCellSI_ECN0
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeInterFreqCellID OptionalinterFreqCellID { get; internal set; }
    
    public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
    
    public IeCellInfoSI_ECN0 cellInfo { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 2);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           IeInterFreqCellID new_optionalinterFreqCellID = new IeInterFreqCellID();
           new_optionalinterFreqCellID.Decode(frame, cursor, context);
           OptionalinterFreqCellID = new_optionalinterFreqCellID;
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 1)))
       {
           IeFrequencyInfo new_optionalfrequencyInfo = new IeFrequencyInfo();
           new_optionalfrequencyInfo.Decode(frame, cursor, context);
           OptionalfrequencyInfo = new_optionalfrequencyInfo;
       }
       
       IeCellInfoSI_ECN0 new_cellInfo = new IeCellInfoSI_ECN0();
       new_cellInfo.Decode(frame, cursor, context);
       cellInfo = new_cellInfo;
    }
  }
}
