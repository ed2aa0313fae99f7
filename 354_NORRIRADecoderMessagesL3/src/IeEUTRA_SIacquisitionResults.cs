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
  public class IeEUTRA_SIacquisitionResults
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IePLMN_Identity plmn_Identity { get; internal set; }
    
    private ReadOnlyCollection<byte> m__BitStringArray_cellIdentity;
    private ReadOnlyCollection<byte> m__BitStringArray_trackingAreaCode;
    
    public ReadOnlyCollection<byte> _BitStringArray_cellIdentity
    {
	get
	{
		if (m__BitStringArray_cellIdentity == null)
		{
			m__BitStringArray_cellIdentity = new ReadOnlyCollection<byte>(new List<byte>() );
		}

		return m__BitStringArray_cellIdentity;
	}
	internal set
	{
		m__BitStringArray_cellIdentity = value;
	}





    }
    
    
    
    public ReadOnlyCollection<byte> _BitStringArray_trackingAreaCode
    {
	get
	{
		if (m__BitStringArray_trackingAreaCode == null)
		{
			m__BitStringArray_trackingAreaCode = new ReadOnlyCollection<byte>(new List<byte>() );
		}

		return m__BitStringArray_trackingAreaCode;
	}
	internal set
	{
		m__BitStringArray_trackingAreaCode = value;
	}





    }
    
    public IeCSG_Identity OptionalcsgIdentity { get; internal set; }
    
    public IeDummyIE OptionalcsgMemberIndication { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 2);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       IePLMN_Identity new_plmn_Identity = new IePLMN_Identity();
       new_plmn_Identity.Decode(frame, cursor, context);
       plmn_Identity = new_plmn_Identity;
       List<byte> new_BitStringArray_cellIdentity = new List<byte>(28);
       for (int __BitStringArray_cellIdentity = 0;   __BitStringArray_cellIdentity < 28;   __BitStringArray_cellIdentity++)
       {
	    new_BitStringArray_cellIdentity.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1));
       }
       _BitStringArray_cellIdentity = new ReadOnlyCollection<byte>(new_BitStringArray_cellIdentity);
       List<byte> new_BitStringArray_trackingAreaCode = new List<byte>(16);
       for (int __BitStringArray_trackingAreaCode = 0;   __BitStringArray_trackingAreaCode < 16;   __BitStringArray_trackingAreaCode++)
       {
	    new_BitStringArray_trackingAreaCode.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1));
       }
       _BitStringArray_trackingAreaCode = new ReadOnlyCollection<byte>(new_BitStringArray_trackingAreaCode);
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           IeCSG_Identity new_optionalcsgIdentity = new IeCSG_Identity();
           new_optionalcsgIdentity.Decode(frame, cursor, context);
           OptionalcsgIdentity = new_optionalcsgIdentity;
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 1)))
       {
           IeDummyIE new_optionalcsgMemberIndication = new IeDummyIE();
           new_optionalcsgMemberIndication.Decode(frame, cursor, context);
           OptionalcsgMemberIndication = new_optionalcsgMemberIndication;
       }
    }
  }
}
