namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;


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
  public class IeCodeRange
  {

    public IePDSCH_CodeMapList pdsch_CodeMapList { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IePDSCH_CodeMapList new_pdsch_CodeMapList = new IePDSCH_CodeMapList();
       new_pdsch_CodeMapList.Decode(frame, cursor, context);
       pdsch_CodeMapList = new_pdsch_CodeMapList;
    }
  }
}
