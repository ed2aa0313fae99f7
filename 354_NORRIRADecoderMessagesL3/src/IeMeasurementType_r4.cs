using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementType_r4
    {
        public Byte _choice_2
        {
            get;
            internal set;
        }

        public IeIntraFrequencyMeasurement_r4 OptionalintraFrequencyMeasurement
        {
            get;
            internal set;
        }

        public IeInterFrequencyMeasurement_r4 OptionalinterFrequencyMeasurement
        {
            get;
            internal set;
        }

        public IeInterRATMeasurement_r4 OptionalinterRATMeasurement
        {
            get;
            internal set;
        }

        public IeUE_Positioning_Measurement_r4 Optionalup_Measurement
        {
            get;
            internal set;
        }

        public IeTrafficVolumeMeasurement OptionaltrafficVolumeMeasurement
        {
            get;
            internal set;
        }

        public IeQualityMeasurement OptionalqualityMeasurement
        {
            get;
            internal set;
        }

        public IeUE_InternalMeasurement_r4 Optionalue_InternalMeasurement
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2) {
                case 0:
                    IeIntraFrequencyMeasurement_r4 optionalintraFrequencyMeasurement_local = new IeIntraFrequencyMeasurement_r4();
                    optionalintraFrequencyMeasurement_local.Decode(frame, cursor, context);
                    OptionalintraFrequencyMeasurement = optionalintraFrequencyMeasurement_local;
                    break;
                case 1:
                    IeInterFrequencyMeasurement_r4 optionalinterFrequencyMeasurement_local = new IeInterFrequencyMeasurement_r4();
                    optionalinterFrequencyMeasurement_local.Decode(frame, cursor, context);
                    OptionalinterFrequencyMeasurement = optionalinterFrequencyMeasurement_local;
                    break;
                case 2:
                    IeInterRATMeasurement_r4 optionalinterRATMeasurement_local = new IeInterRATMeasurement_r4();
                    optionalinterRATMeasurement_local.Decode(frame, cursor, context);
                    OptionalinterRATMeasurement = optionalinterRATMeasurement_local;
                    break;
                case 3:
                    IeUE_Positioning_Measurement_r4 optionalup_Measurement_local = new IeUE_Positioning_Measurement_r4();
                    optionalup_Measurement_local.Decode(frame, cursor, context);
                    Optionalup_Measurement = optionalup_Measurement_local;
                    break;
                case 4:
                    IeTrafficVolumeMeasurement optionaltrafficVolumeMeasurement_local = new IeTrafficVolumeMeasurement();
                    optionaltrafficVolumeMeasurement_local.Decode(frame, cursor, context);
                    OptionaltrafficVolumeMeasurement = optionaltrafficVolumeMeasurement_local;
                    break;
                case 5:
                    IeQualityMeasurement optionalqualityMeasurement_local = new IeQualityMeasurement();
                    optionalqualityMeasurement_local.Decode(frame, cursor, context);
                    OptionalqualityMeasurement = optionalqualityMeasurement_local;
                    break;
                case 6:
                    IeUE_InternalMeasurement_r4 optionalue_InternalMeasurement_local = new IeUE_InternalMeasurement_r4();
                    optionalue_InternalMeasurement_local.Decode(frame, cursor, context);
                    Optionalue_InternalMeasurement = optionalue_InternalMeasurement_local;
                    break;
                default:
                    break;
            }
        }
    }
}
