using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControl_r11_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasurementIdentity_r9 measurementIdentity { get; internal set; }
        public IeMeasurementCommand_r11 measurementCommand { get; internal set; }
        public IeMeasurementReportingMode OptionalmeasurementReportingMode { get; internal set; }
        public IeAdditionalMeasurementID_List_r9 OptionaladditionalMeasurementList { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }
        public IeDPCH_CompressedModeStatusInfo_r10 Optionaldpch_CompressedModeStatusInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = optionalBitmap;
            IeMeasurementIdentity_r9 measurementIdentityR9 = new IeMeasurementIdentity_r9();
            measurementIdentityR9.Decode(frame, cursor, context);
            this.measurementIdentity = measurementIdentityR9;
            IeMeasurementCommand_r11 measurementCommandR11 = new IeMeasurementCommand_r11();
            measurementCommandR11.Decode(frame, cursor, context);
            this.measurementCommand = measurementCommandR11;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementReportingMode reportingMode = new IeMeasurementReportingMode();
                reportingMode.Decode(frame, cursor, context);
                this.OptionalmeasurementReportingMode = reportingMode;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List_r9 measurementIdListR9 = new IeAdditionalMeasurementID_List_r9();
                measurementIdListR9.Decode(frame, cursor, context);
                this.OptionaladditionalMeasurementList = measurementIdListR9;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 measOccasionInfoTdd128R9 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                measOccasionInfoTdd128R9.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = measOccasionInfoTdd128R9;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                return;
            IeDPCH_CompressedModeStatusInfo_r10 statusInfoR10 = new IeDPCH_CompressedModeStatusInfo_r10();
            statusInfoR10.Decode(frame, cursor, context);
            this.Optionaldpch_CompressedModeStatusInfo = statusInfoR10;
        }
    }
}
