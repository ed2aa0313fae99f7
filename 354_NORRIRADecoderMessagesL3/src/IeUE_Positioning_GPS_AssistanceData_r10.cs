using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AssistanceData_r10
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_Positioning_GPS_ReferenceTime_r10 Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        
        public IeReferenceLocation Optionalue_positioning_GPS_ReferenceLocation { get; internal set; }
        
        public IeUE_Positioning_GPS_DGPS_Corrections_r9 Optionalue_positioning_GPS_DGPS_Corrections { get; internal set; }
        
        public IeUE_Positioning_GPS_NavigationModel Optionalue_positioning_GPS_NavigationModel { get; internal set; }
        
        public IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel { get; internal set; }
        
        public IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model { get; internal set; }
        
        public IeUE_Positioning_GPS_Almanac_r10 Optionalue_positioning_GPS_Almanac { get; internal set; }
        
        public IeUE_Positioning_GPS_AcquisitionAssistance_r10 Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }
        
        public IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // ue_positioning_GPS_ReferenceTime
            {
                var temp_Optionalue_positioning_GPS_ReferenceTime = new IeUE_Positioning_GPS_ReferenceTime_r10();
                temp_Optionalue_positioning_GPS_ReferenceTime.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceTime = temp_Optionalue_positioning_GPS_ReferenceTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // ue_positioning_GPS_ReferenceLocation
            {
                var temp_Optionalue_positioning_GPS_ReferenceLocation = new IeReferenceLocation();
                temp_Optionalue_positioning_GPS_ReferenceLocation.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceLocation = temp_Optionalue_positioning_GPS_ReferenceLocation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // ue_positioning_GPS_DGPS_Corrections
            {
                var temp_Optionalue_positioning_GPS_DGPS_Corrections = new IeUE_Positioning_GPS_DGPS_Corrections_r9();
                temp_Optionalue_positioning_GPS_DGPS_Corrections.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_DGPS_Corrections = temp_Optionalue_positioning_GPS_DGPS_Corrections;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) // ue_positioning_GPS_NavigationModel
            {
                var temp_Optionalue_positioning_GPS_NavigationModel = new IeUE_Positioning_GPS_NavigationModel();
                temp_Optionalue_positioning_GPS_NavigationModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_NavigationModel = temp_Optionalue_positioning_GPS_NavigationModel;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) // ue_positioning_GPS_IonosphericModel
            {
                var temp_Optionalue_positioning_GPS_IonosphericModel = new IeUE_Positioning_GPS_IonosphericModel();
                temp_Optionalue_positioning_GPS_IonosphericModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_IonosphericModel = temp_Optionalue_positioning_GPS_IonosphericModel;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) // ue_positioning_GPS_UTC_Model
            {
                var temp_Optionalue_positioning_GPS_UTC_Model = new IeUE_Positioning_GPS_UTC_Model();
                temp_Optionalue_positioning_GPS_UTC_Model.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_UTC_Model = temp_Optionalue_positioning_GPS_UTC_Model;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) // ue_positioning_GPS_Almanac
            {
                var temp_Optionalue_positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac_r10();
                temp_Optionalue_positioning_GPS_Almanac.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Almanac = temp_Optionalue_positioning_GPS_Almanac;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) // ue_positioning_GPS_AcquisitionAssistance
            {
                var temp_Optionalue_positioning_GPS_AcquisitionAssistance = new IeUE_Positioning_GPS_AcquisitionAssistance_r10();
                temp_Optionalue_positioning_GPS_AcquisitionAssistance.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_AcquisitionAssistance = temp_Optionalue_positioning_GPS_AcquisitionAssistance;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) // ue_positioning_GPS_Real_timeIntegrity
            {
                var temp_Optionalue_positioning_GPS_Real_timeIntegrity = new IeBadSatList();
                temp_Optionalue_positioning_GPS_Real_timeIntegrity.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Real_timeIntegrity = temp_Optionalue_positioning_GPS_Real_timeIntegrity;
            }
        }
    }
}
