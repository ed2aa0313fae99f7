using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControl_r10_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasurementIdentity measurementIdentity { get; internal set; }
        public IeMeasurementCommand_r10 measurementCommand { get; internal set; }
        public IeMeasurementReportingMode OptionalmeasurementReportingMode { get; internal set; }
        public IeAdditionalMeasurementID_List OptionaladditionalMeasurementList { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }
        public IeDPCH_CompressedModeStatusInfo_r10 Optionaldpch_CompressedModeStatusInfo { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,4);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            IeMeasurementIdentity __measurementIdentity = new IeMeasurementIdentity();
            __measurementIdentity.Decode(frame, cursor, context);
            measurementIdentity = __measurementIdentity;

            IeMeasurementCommand_r10 __measurementCommand = new IeMeasurementCommand_r10();
            __measurementCommand.Decode(frame, cursor, context);
            measurementCommand = __measurementCommand;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementReportingMode __OptionalmeasurementReportingMode = new IeMeasurementReportingMode();;
                __OptionalmeasurementReportingMode.Decode(frame, cursor, context);
                OptionalmeasurementReportingMode = __OptionalmeasurementReportingMode; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List __OptionaladditionalMeasurementList = new IeAdditionalMeasurementID_List();;
                __OptionaladditionalMeasurementList.Decode(frame, cursor, context);
                OptionaladditionalMeasurementList = __OptionaladditionalMeasurementList; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 __OptionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();;
                __OptionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                OptionalcellDCHMeasOccasionInfo_TDD128 = __OptionalcellDCHMeasOccasionInfo_TDD128; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDPCH_CompressedModeStatusInfo_r10 __Optionaldpch_CompressedModeStatusInfo = new IeDPCH_CompressedModeStatusInfo_r10();;
                __Optionaldpch_CompressedModeStatusInfo.Decode(frame, cursor, context);
                Optionaldpch_CompressedModeStatusInfo = __Optionaldpch_CompressedModeStatusInfo; 
            }
        }
    }
}
