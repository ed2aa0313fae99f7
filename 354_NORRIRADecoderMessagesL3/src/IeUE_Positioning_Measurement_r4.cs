using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_Measurement_r4
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeUE_Positioning_ReportingQuantity_r4 ue_positioning_ReportingQuantity
        {
            get;
            internal set;
        }

        public IeMeasurementValidity OptionalmeasurementValidity
        {
            get;
            internal set;
        }

        public IeUE_Positioning_ReportCriteria reportCriteria
        {
            get;
            internal set;
        }

        public IeUE_Positioning_OTDOA_AssistanceData_r4 Optionalue_positioning_OTDOA_AssistanceData
        {
            get;
            internal set;
        }

        public IeUE_Positioning_GPS_AssistanceData Optionalue_positioning_GPS_AssistanceData
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode method implementation for CUE_Positioning_Measurement_r4
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsInstance = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsInstance.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsInstance;

            IeUE_Positioning_ReportingQuantity_r4 ue_positioning_ReportingQuantityInstance = new IeUE_Positioning_ReportingQuantity_r4();
            ue_positioning_ReportingQuantityInstance.Decode(frame, cursor, context);
            ue_positioning_ReportingQuantity = ue_positioning_ReportingQuantityInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementValidity OptionalmeasurementValidityInstance = new IeMeasurementValidity();
                OptionalmeasurementValidityInstance.Decode(frame, cursor, context);
                OptionalmeasurementValidity = OptionalmeasurementValidityInstance;
            }

            IeUE_Positioning_ReportCriteria reportCriteriaInstance = new IeUE_Positioning_ReportCriteria();
            reportCriteriaInstance.Decode(frame, cursor, context);
            reportCriteria = reportCriteriaInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_OTDOA_AssistanceData_r4 Optionalue_positioning_OTDOA_AssistanceDataInstance = new IeUE_Positioning_OTDOA_AssistanceData_r4();
                Optionalue_positioning_OTDOA_AssistanceDataInstance.Decode(frame, cursor, context);
                Optionalue_positioning_OTDOA_AssistanceData = Optionalue_positioning_OTDOA_AssistanceDataInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GPS_AssistanceData Optionalue_positioning_GPS_AssistanceDataInstance = new IeUE_Positioning_GPS_AssistanceData();
                Optionalue_positioning_GPS_AssistanceDataInstance.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_AssistanceData = Optionalue_positioning_GPS_AssistanceDataInstance;
            }
        }
    }
}
