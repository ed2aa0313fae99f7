using System;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.CodeDom;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.SharedUtility;


using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    #region class IeMeasurementControl_r9_IEs
    [Serializable]
    public class IeMeasurementControl_r9_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // (static) bitmap for optional OPEN TYPE fields
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_local.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_local;

            IeMeasurementIdentity measurementIdentity_local = new IeMeasurementIdentity();
            measurementIdentity_local.Decode(frame, cursor, context);
            measurementIdentity = measurementIdentity_local;

            IeMeasurementCommand_r9 measurementCommand_local = new IeMeasurementCommand_r9();
            measurementCommand_local.Decode(frame, cursor, context);
            measurementCommand = measurementCommand_local;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementReportingMode OptionalmeasurementReportingMode_local = new IeMeasurementReportingMode();
                OptionalmeasurementReportingMode_local.Decode(frame, cursor, context);
                OptionalmeasurementReportingMode = OptionalmeasurementReportingMode_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List OptionaladditionalMeasurementList_local = new IeAdditionalMeasurementID_List();
                OptionaladditionalMeasurementList_local.Decode(frame, cursor, context);
                OptionaladditionalMeasurementList = OptionaladditionalMeasurementList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128_local = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                OptionalcellDCHMeasOccasionInfo_TDD128_local.Decode(frame, cursor, context);
                OptionalcellDCHMeasOccasionInfo_TDD128 = OptionalcellDCHMeasOccasionInfo_TDD128_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDPCH_CompressedModeStatusInfo Optionaldpch_CompressedModeStatusInfo_local = new IeDPCH_CompressedModeStatusInfo();
                Optionaldpch_CompressedModeStatusInfo_local.Decode(frame, cursor, context);
                Optionaldpch_CompressedModeStatusInfo = Optionaldpch_CompressedModeStatusInfo_local;
            }
        }

		#endregion Decode

        #region fields

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get;internal set;}
        public IeMeasurementIdentity measurementIdentity  {get;internal set;}
        public IeMeasurementCommand_r9 measurementCommand  {get;internal set;}
        public IeMeasurementReportingMode OptionalmeasurementReportingMode  {get;internal set;}
        public IeAdditionalMeasurementID_List OptionaladditionalMeasurementList  {get;internal set;}
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128  {get;internal set;}
        public IeDPCH_CompressedModeStatusInfo Optionaldpch_CompressedModeStatusInfo  {get;internal set;}
        #endregion fields
    }

    #endregion class IeMeasurementControl_r9_IEs
}
