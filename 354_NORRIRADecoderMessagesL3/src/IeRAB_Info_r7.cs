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
  public class IeRAB_Info_r7
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeRAB_Identity rab_Identity { get; internal set; }
    
    public IeMBMS_SessionIdentity Optionalmbms_SessionIdentity { get; internal set; }
    
    public ReadOnlyCollection<byte> Optional_OctetStringArray_mbms_ServiceIdentity { get; internal set; }
    
    public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
    
    public IeNAS_Synchronisation_Indicator Optionalnas_Synchronisation_Indicator { get; internal set; }
    
    public Re_EstablishmentTimer re_EstablishmentTimer { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 3);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       IeRAB_Identity new_rab_Identity = new IeRAB_Identity();
       new_rab_Identity.Decode(frame, cursor, context);
       rab_Identity = new_rab_Identity;
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           IeMBMS_SessionIdentity new_optionalmbms_SessionIdentity = new IeMBMS_SessionIdentity();
           new_optionalmbms_SessionIdentity.Decode(frame, cursor, context);
           Optionalmbms_SessionIdentity = new_optionalmbms_SessionIdentity;
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 1)))
       {
           List<byte> new_Optional_OctetStringArray_mbms_ServiceIdentity = new List<byte>(3);
           for (int __Optional_OctetStringArray_mbms_ServiceIdentity = 0; __Optional_OctetStringArray_mbms_ServiceIdentity < 3; __Optional_OctetStringArray_mbms_ServiceIdentity++)
           {
	    	new_Optional_OctetStringArray_mbms_ServiceIdentity.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
           }
           Optional_OctetStringArray_mbms_ServiceIdentity = new ReadOnlyCollection<byte>(new_Optional_OctetStringArray_mbms_ServiceIdentity);
       }
       cn_DomainIdentity = (CN_DomainIdentity) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 2)))
       {
           IeNAS_Synchronisation_Indicator new_optionalnas_Synchronisation_Indicator = new IeNAS_Synchronisation_Indicator();
           new_optionalnas_Synchronisation_Indicator.Decode(frame, cursor, context);
           Optionalnas_Synchronisation_Indicator = new_optionalnas_Synchronisation_Indicator;
       }
       re_EstablishmentTimer = (Re_EstablishmentTimer) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
    }
  }
}
