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
  public class IeBLER_MeasurementResults
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }
    
    public IeDL_TransportChannelBLER Optionaldl_TransportChannelBLER { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 1);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       IeTransportChannelIdentity new_transportChannelIdentity = new IeTransportChannelIdentity();
       new_transportChannelIdentity.Decode(frame, cursor, context);
       transportChannelIdentity = new_transportChannelIdentity;
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           IeDL_TransportChannelBLER new_optionaldl_TransportChannelBLER = new IeDL_TransportChannelBLER();
           new_optionaldl_TransportChannelBLER.Decode(frame, cursor, context);
           Optionaldl_TransportChannelBLER = new_optionaldl_TransportChannelBLER;
       }
    }
  }
}
