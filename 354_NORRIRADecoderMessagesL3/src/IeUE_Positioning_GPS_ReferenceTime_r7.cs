namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeUE_Positioning_GPS_ReferenceTime_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get; internal set;
        }
        public ushort gps_Week{ get; internal set; }
        public IeGPS_TOW_1msec gps_tow_1msec
        {
            get; internal set;
        }
        
        public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime
        {
            get; internal set;
        }
        
        
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty
        {
            get; internal set;
        }
        
        
        public SFN_TOW_Uncertainty? Optionalsfn_tow_Uncertainty
        {
            get; internal set;
        }
        
        
        public UTRAN_GPS_DriftRate? Optionalutran_GPS_DriftRate
        {
            get; internal set;
        }
        
        
        public IeGPS_TOW_AssistList Optionalgps_TOW_AssistList
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_elem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_elem.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_elem;
                        
            gps_Week = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            
                            IeGPS_TOW_1msec gps_tow_1msec_elem = new IeGPS_TOW_1msec();
            gps_tow_1msec_elem.Decode(frame , cursor, context);
            gps_tow_1msec = gps_tow_1msec_elem;
                                    
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime_elem = new IeUTRAN_GPSReferenceTime();
                Optionalutran_GPSReferenceTime_elem.Decode(frame , cursor, context);
                Optionalutran_GPSReferenceTime = Optionalutran_GPSReferenceTime_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty_elem = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty_elem.Decode(frame , cursor, context);
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty = Optionalue_Positioning_GPS_ReferenceTimeUncertainty_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                uint Optionalsfn_tow_Uncertainty_elem = (uint) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionalsfn_tow_Uncertainty = (SFN_TOW_Uncertainty) Optionalsfn_tow_Uncertainty_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                uint Optionalutran_GPS_DriftRate_elem = (uint) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionalutran_GPS_DriftRate = (UTRAN_GPS_DriftRate) Optionalutran_GPS_DriftRate_elem;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeGPS_TOW_AssistList Optionalgps_TOW_AssistList_elem = new IeGPS_TOW_AssistList();
                Optionalgps_TOW_AssistList_elem.Decode(frame , cursor, context);
                Optionalgps_TOW_AssistList = Optionalgps_TOW_AssistList_elem;
            }
        }
    }
}
