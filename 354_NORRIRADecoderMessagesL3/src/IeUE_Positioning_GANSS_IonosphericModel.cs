namespace NORRIRA.Decoder.Messages.L3 {
	
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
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
  public class IeUE_Positioning_GANSS_IonosphericModel
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    private ReadOnlyCollection<byte> m__BitStringArray_alpha_zero_ionos;
    private ReadOnlyCollection<byte> m__BitStringArray_alpha_one_ionos;
    private ReadOnlyCollection<byte> m__BitStringArray_alpha_two_ionos;
    
    public ReadOnlyCollection<byte> _BitStringArray_alpha_zero_ionos
    {
	get
	{
		if (m__BitStringArray_alpha_zero_ionos == null)
		{
			m__BitStringArray_alpha_zero_ionos = new ReadOnlyCollection<byte>(new List<byte>() );
		}

		return m__BitStringArray_alpha_zero_ionos;
	}
	internal set
	{
		m__BitStringArray_alpha_zero_ionos = value;
	}





    }
    
    
    
    public ReadOnlyCollection<byte> _BitStringArray_alpha_one_ionos
    {
	get
	{
		if (m__BitStringArray_alpha_one_ionos == null)
		{
			m__BitStringArray_alpha_one_ionos = new ReadOnlyCollection<byte>(new List<byte>() );
		}

		return m__BitStringArray_alpha_one_ionos;
	}
	internal set
	{
		m__BitStringArray_alpha_one_ionos = value;
	}





    }
    
    
    
    public ReadOnlyCollection<byte> _BitStringArray_alpha_two_ionos
    {
	get
	{
		if (m__BitStringArray_alpha_two_ionos == null)
		{
			m__BitStringArray_alpha_two_ionos = new ReadOnlyCollection<byte>(new List<byte>() );
		}

		return m__BitStringArray_alpha_two_ionos;
	}
	internal set
	{
		m__BitStringArray_alpha_two_ionos = value;
	}





    }
    
    public IeGANSS_Storm_Flag OptionalgANSS_storm_flags { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 1);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       List<byte> new_BitStringArray_alpha_zero_ionos = new List<byte>(12);
       for (int __BitStringArray_alpha_zero_ionos = 0;   __BitStringArray_alpha_zero_ionos < 12;   __BitStringArray_alpha_zero_ionos++)
       {
	    new_BitStringArray_alpha_zero_ionos.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1));
       }
       _BitStringArray_alpha_zero_ionos = new ReadOnlyCollection<byte>(new_BitStringArray_alpha_zero_ionos);
       List<byte> new_BitStringArray_alpha_one_ionos = new List<byte>(12);
       for (int __BitStringArray_alpha_one_ionos = 0;   __BitStringArray_alpha_one_ionos < 12;   __BitStringArray_alpha_one_ionos++)
       {
	    new_BitStringArray_alpha_one_ionos.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1));
       }
       _BitStringArray_alpha_one_ionos = new ReadOnlyCollection<byte>(new_BitStringArray_alpha_one_ionos);
       List<byte> new_BitStringArray_alpha_two_ionos = new List<byte>(12);
       for (int __BitStringArray_alpha_two_ionos = 0;   __BitStringArray_alpha_two_ionos < 12;   __BitStringArray_alpha_two_ionos++)
       {
	    new_BitStringArray_alpha_two_ionos.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1));
       }
       _BitStringArray_alpha_two_ionos = new ReadOnlyCollection<byte>(new_BitStringArray_alpha_two_ionos);
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           IeGANSS_Storm_Flag new_optionalgANSS_storm_flags = new IeGANSS_Storm_Flag();
           new_optionalgANSS_storm_flags.Decode(frame, cursor, context);
           OptionalgANSS_storm_flags = new_optionalgANSS_storm_flags;
       }
    }
  }
}
