using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasurementControl_r3_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
            public IeMeasurementIdentity measurementIdentity { get; internal set; }
            public IeMeasurementCommand measurementCommand { get; internal set; }
            public IeMeasurementReportingMode OptionalmeasurementReportingMode { get; internal set; }
            public IeAdditionalMeasurementID_List OptionaladditionalMeasurementList { get; internal set; }
            public IeDPCH_CompressedModeStatusInfo Optionaldpch_CompressedModeStatusInfo { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 3);
                BitmapOfOptionalFlags = ietmp;
            }
            {
                IeRRC_TransactionIdentifier ietmp = new IeRRC_TransactionIdentifier();
                ietmp.Decode (frame, cursor, context);
                rrc_TransactionIdentifier = ietmp;
            }
            {
                IeMeasurementIdentity ietmp = new IeMeasurementIdentity();
                ietmp.Decode (frame, cursor, context);
                measurementIdentity = ietmp;
            }
            {
                IeMeasurementCommand ietmp = new IeMeasurementCommand();
                ietmp.Decode (frame, cursor, context);
                measurementCommand = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementReportingMode ietmp = new IeMeasurementReportingMode();
                ietmp.Decode (frame, cursor, context);
                OptionalmeasurementReportingMode = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeAdditionalMeasurementID_List ietmp = new IeAdditionalMeasurementID_List();
                ietmp.Decode (frame, cursor, context);
                OptionaladditionalMeasurementList = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeDPCH_CompressedModeStatusInfo ietmp = new IeDPCH_CompressedModeStatusInfo();
                ietmp.Decode (frame, cursor, context);
                Optionaldpch_CompressedModeStatusInfo = ietmp;
            }
        }
    }
}
