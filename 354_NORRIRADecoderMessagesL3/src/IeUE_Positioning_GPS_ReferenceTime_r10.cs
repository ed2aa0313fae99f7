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
  public class IeUE_Positioning_GPS_ReferenceTime_r10
  {

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public ushort gps_Week { get; internal set; }
    
    public byte? Optionalgps_Week_Cycle_Number { get; internal set; }
    
    public IeGPS_TOW_1msec gps_tow_1msec { get; internal set; }
    
    public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime { get; internal set; }
    
    public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }
    
    public SFN_TOW_Uncertainty? Optionalsfn_tow_Uncertainty { get; internal set; }
    
    public UTRAN_GPS_DriftRate? Optionalutran_GPS_DriftRate { get; internal set; }
    
    public IeGPS_TOW_AssistList Optionalgps_TOW_AssistList { get; internal set; }
    






    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
       
       IeAsn1OptionalBitmap new_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
       new_BitmapOfOptionalFlags.Decode(frame, cursor, context, (int) 6);
       BitmapOfOptionalFlags = new_BitmapOfOptionalFlags;
       gps_Week = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 10);
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 0)))
       {
           Optionalgps_Week_Cycle_Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 3);
       }
       IeGPS_TOW_1msec new_gps_tow_1msec = new IeGPS_TOW_1msec();
       new_gps_tow_1msec.Decode(frame, cursor, context);
       gps_tow_1msec = new_gps_tow_1msec;
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 1)))
       {
           IeUTRAN_GPSReferenceTime new_optionalutran_GPSReferenceTime = new IeUTRAN_GPSReferenceTime();
           new_optionalutran_GPSReferenceTime.Decode(frame, cursor, context);
           Optionalutran_GPSReferenceTime = new_optionalutran_GPSReferenceTime;
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 2)))
       {
           IeUE_Positioning_GPS_ReferenceTimeUncertainty new_optionalue_Positioning_GPS_ReferenceTimeUncertainty = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
           new_optionalue_Positioning_GPS_ReferenceTimeUncertainty.Decode(frame, cursor, context);
           Optionalue_Positioning_GPS_ReferenceTimeUncertainty = new_optionalue_Positioning_GPS_ReferenceTimeUncertainty;
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 3)))
       {
           Optionalsfn_tow_Uncertainty = (SFN_TOW_Uncertainty) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 1);
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 4)))
       {
           Optionalutran_GPS_DriftRate = (UTRAN_GPS_DriftRate) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int) 4);
       }
       
       if((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((int) 5)))
       {
           IeGPS_TOW_AssistList new_optionalgps_TOW_AssistList = new IeGPS_TOW_AssistList();
           new_optionalgps_TOW_AssistList.Decode(frame, cursor, context);
           Optionalgps_TOW_AssistList = new_optionalgps_TOW_AssistList;
       }
    }
  }
}
