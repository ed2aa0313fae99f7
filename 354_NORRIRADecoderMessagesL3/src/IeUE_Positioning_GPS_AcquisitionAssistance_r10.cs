using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeUE_Positioning_GPS_AcquisitionAssistance_r10
    /// <summary>
    ///GPS-AcquisitionAssistance contains assistance data for a-gps acquisition
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AcquisitionAssistance_r10
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeGPS_TOW_1msec gps_ReferenceTime { get; internal set; }
        /// <summary>
        ///GPS reference time
        /// </summary>
        #region EMP Property Section
        #endregion
        public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime { get; internal set; }
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set; the UTRAN reference time for GPS time alignment
        /// </summary>
        #region EMP Property Section
        #endregion
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }
        /// <summary>
        ///Present if bit 1 of BitmOfOptionalFields is set; assistance data provided by the UTRAN for conversion between UTRAN time and GPS time.&#xA;&#x9;&#x9;
        /// </summary>
        #region EMP Property Section
        #endregion
        public IeAcquisitionSatInfoList_r10 satelliteInformationList { get; internal set; }
        /// <summary>
        ///Satellite information list
        /// </summary>
        #region EMP Property Section
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            IeGPS_TOW_1msec gps_ReferenceTimeTemp = new IeGPS_TOW_1msec();
            gps_ReferenceTimeTemp.Decode(frame, cursor, context);
            gps_ReferenceTime = gps_ReferenceTimeTemp;
            IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTimeTemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalutran_GPSReferenceTimeTemp = new IeUTRAN_GPSReferenceTime();
                Optionalutran_GPSReferenceTimeTemp.Decode(frame, cursor, context);
                Optionalutran_GPSReferenceTime = Optionalutran_GPSReferenceTimeTemp;
            }

            IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertaintyTemp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalue_Positioning_GPS_ReferenceTimeUncertaintyTemp = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                Optionalue_Positioning_GPS_ReferenceTimeUncertaintyTemp.Decode(frame, cursor, context);
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty = Optionalue_Positioning_GPS_ReferenceTimeUncertaintyTemp;
            }

            IeAcquisitionSatInfoList_r10 satelliteInformationListTemp = new IeAcquisitionSatInfoList_r10();
            satelliteInformationListTemp.Decode(frame, cursor, context);
            satelliteInformationList = satelliteInformationListTemp;

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}
