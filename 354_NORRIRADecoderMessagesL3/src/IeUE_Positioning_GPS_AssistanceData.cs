using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeUE_Positioning_GPS_AssistanceData
    {
     
        // A: mandatory type 
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        
        public IeUE_Positioning_GPS_ReferenceTime Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        
        
        public IeReferenceLocation Optionalue_positioning_GPS_ReferenceLocation { get; internal set; }
        
        
        public IeUE_Positioning_GPS_DGPS_Corrections Optionalue_positioning_GPS_DGPS_Corrections { get; internal set; }
        
        
        public IeUE_Positioning_GPS_NavigationModel Optionalue_positioning_GPS_NavigationModel { get; internal set; }
        
        
        public IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel { get; internal set; }
        
        
        public IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model { get; internal set; }
        
        
        public IeUE_Positioning_GPS_Almanac Optionalue_positioning_GPS_Almanac { get; internal set; }
        
        
        public IeUE_Positioning_GPS_AcquisitionAssistance Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }
        
        
        public IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity { get; internal set; }
        
        
        public IeUE_Positioning_GPS_ReferenceCellInfo Optionaldummy { get; internal set; }
        
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 10);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ))
            {
                IeUE_Positioning_GPS_ReferenceTime Optionalue_positioning_GPS_ReferenceTime = new IeUE_Positioning_GPS_ReferenceTime();
                Optionalue_positioning_GPS_ReferenceTime.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceTime = Optionalue_positioning_GPS_ReferenceTime;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ))
            {
                IeReferenceLocation Optionalue_positioning_GPS_ReferenceLocation = new IeReferenceLocation();
                Optionalue_positioning_GPS_ReferenceLocation.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_ReferenceLocation = Optionalue_positioning_GPS_ReferenceLocation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ))
            {
                IeUE_Positioning_GPS_DGPS_Corrections Optionalue_positioning_GPS_DGPS_Corrections = new IeUE_Positioning_GPS_DGPS_Corrections();
                Optionalue_positioning_GPS_DGPS_Corrections.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_DGPS_Corrections = Optionalue_positioning_GPS_DGPS_Corrections;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ))
            {
                IeUE_Positioning_GPS_NavigationModel Optionalue_positioning_GPS_NavigationModel = new IeUE_Positioning_GPS_NavigationModel();
                Optionalue_positioning_GPS_NavigationModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_NavigationModel = Optionalue_positioning_GPS_NavigationModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ))
            {
                IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel = new IeUE_Positioning_GPS_IonosphericModel();
                Optionalue_positioning_GPS_IonosphericModel.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_IonosphericModel = Optionalue_positioning_GPS_IonosphericModel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ))
            {
                IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model = new IeUE_Positioning_GPS_UTC_Model();
                Optionalue_positioning_GPS_UTC_Model.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_UTC_Model = Optionalue_positioning_GPS_UTC_Model;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6 ))
            {
                IeUE_Positioning_GPS_Almanac Optionalue_positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac();
                Optionalue_positioning_GPS_Almanac.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Almanac = Optionalue_positioning_GPS_Almanac;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7 ))
            {
                IeUE_Positioning_GPS_AcquisitionAssistance Optionalue_positioning_GPS_AcquisitionAssistance = new IeUE_Positioning_GPS_AcquisitionAssistance();
                Optionalue_positioning_GPS_AcquisitionAssistance.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_AcquisitionAssistance = Optionalue_positioning_GPS_AcquisitionAssistance;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 8 ))
            {
                IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity = new IeBadSatList();
                Optionalue_positioning_GPS_Real_timeIntegrity.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Real_timeIntegrity = Optionalue_positioning_GPS_Real_timeIntegrity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 9 ))
            {
                IeUE_Positioning_GPS_ReferenceCellInfo Optionaldummy = new IeUE_Positioning_GPS_ReferenceCellInfo();
                Optionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = Optionaldummy;
            }
        }
    }
}
