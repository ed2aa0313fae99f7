namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeUE_Positioning_GPS_ReferenceTime
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public ushort gps_Week { get; internal set; }
        public IeGPS_TOW_1msec gps_tow_1msec { get; internal set; }
        public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime { get; internal set; }
        public SFN_TOW_Uncertainty? Optionalsfn_tow_Uncertainty { get; internal set; }
        public UTRAN_GPS_DriftRate? Optionalutran_GPS_DriftRate { get; internal set; }
        public IeGPS_TOW_AssistList Optionalgps_TOW_AssistList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value = new SharedUtility.IeAsn1OptionalBitmap();
                value.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = value;
            }
            gps_Week = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            {
                var value = new IeGPS_TOW_1msec();
                value.Decode(frame, cursor, context);
                gps_tow_1msec = value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                {
                    var value = new IeUTRAN_GPSReferenceTime();
                    value.Decode(frame, cursor, context);
                    Optionalutran_GPSReferenceTime = value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                {
                    var value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    Optionalsfn_tow_Uncertainty = (SFN_TOW_Uncertainty)value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                {
                    var value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    Optionalutran_GPS_DriftRate = (UTRAN_GPS_DriftRate)value;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == true)
            {
                {
                    var value = new IeGPS_TOW_AssistList();
                    value.Decode(frame, cursor, context);
                    Optionalgps_TOW_AssistList = value;
                }
            }
        }
    }
}
