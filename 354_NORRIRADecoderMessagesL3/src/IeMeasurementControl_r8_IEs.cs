using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMeasurementControl_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasurementIdentity measurementIdentity { get; internal set; }
        public IeMeasurementCommand_r8 measurementCommand { get; internal set; }
        public IeMeasurementReportingMode OptionalmeasurementReportingMode { get; internal set; }
        public IeAdditionalMeasurementID_List OptionaladditionalMeasurementList { get; internal set; }
        public IeDPCH_CompressedModeStatusInfo Optionaldpch_CompressedModeStatusInfo { get; internal set; }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            measurementIdentity = new IeMeasurementIdentity();
            measurementIdentity.Decode(frame, cursor, context);
            measurementCommand = new IeMeasurementCommand_r8();
            measurementCommand.Decode(frame, cursor, context);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var measurementReportingMode = new IeMeasurementReportingMode();
                measurementReportingMode.Decode(frame, cursor, context);
                this.OptionalmeasurementReportingMode = measurementReportingMode;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
            {        
                var additionalMeasurementList = new IeAdditionalMeasurementID_List();
                additionalMeasurementList.Decode(frame, cursor, context);
                this.OptionaladditionalMeasurementList = additionalMeasurementList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
            {        
                var dpch_CompressedModeStatusInfo = new IeDPCH_CompressedModeStatusInfo();
                dpch_CompressedModeStatusInfo.Decode(frame, cursor, context);
                this.Optionaldpch_CompressedModeStatusInfo = dpch_CompressedModeStatusInfo;
            }
        }

    }
}
