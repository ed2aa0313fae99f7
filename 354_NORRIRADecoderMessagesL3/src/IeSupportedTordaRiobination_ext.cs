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
  public class IeSupportedTordaRiobination_ext
  {

    public byte tordaRiobination14 { get; internal set; }
    
    public byte tordaRiobination41 { get; internal set; }
    
    public byte tordaRiobination15 { get; internal set; }
    
    public byte tordaRiobination51 { get; internal set; }
    
    public byte tordaRiobination16 { get; internal set; }
    
    public byte tordaRiobination61 { get; internal set; }
    
    public byte tordaRiobination17 { get; internal set; }
    
    public byte tordaRiobination71 { get; internal set; }
    
    public byte tordaRiobination23 { get; internal set; }
    
    public byte tordaRiobination32 { get; internal set; }
    
    public byte tordaRiobination24 { get; internal set; }
    
    public byte tordaRiobination42 { get; internal set; }
    
    public byte tordaRiobination25 { get; internal set; }
    
    public byte tordaRiobination52 { get; internal set; }
    
    public byte tordaRiobination26 { get; internal set; }
    
    public byte tordaRiobination62 { get; internal set; }
    
    public byte tordaRiobination33 { get; internal set; }
    
    public byte tordaRiobination34 { get; internal set; }
    
    public byte tordaRiobination43 { get; internal set; }
    
    public byte tordaRiobination44 { get; internal set; }
    
    public byte tordaRiobination35 { get; internal set; }
    
    public byte tordaRiobination53 { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       tordaRiobination14 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination41 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination15 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination51 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination16 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination61 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination17 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination71 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination23 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination32 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination24 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination42 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination25 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination52 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination26 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination62 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination33 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination34 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination43 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination44 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination35 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       tordaRiobination53 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
    }
  }
}
