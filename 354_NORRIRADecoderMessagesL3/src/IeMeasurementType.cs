using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasurementType
    {
        #region Properties
        public byte _choice_2 { get; internal set; }
        public IeIntraFrequencyMeasurement OptionalintraFrequencyMeasurement { get; internal set; }
        public IeInterFrequencyMeasurement OptionalinterFrequencyMeasurement { get; internal set; }
        public IeInterRATMeasurement OptionalinterRATMeasurement { get; internal set; }
        public IeUE_Positioning_Measurement Optionalue_positioning_Measurement { get; internal set; }
        public IeTrafficVolumeMeasurement OptionaltrafficVolumeMeasurement { get; internal set; }
        public IeQualityMeasurement OptionalqualityMeasurement { get; internal set; }
        public IeUE_InternalMeasurement Optionalue_InternalMeasurement { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (this._choice_2)
            {
                case 0:
                    {
                        IeIntraFrequencyMeasurement value = new IeIntraFrequencyMeasurement();
                        value.Decode(frame, cursor, context);
                        this.OptionalintraFrequencyMeasurement = value;
                        return;
                    }
                case 1:
                    {
                        IeInterFrequencyMeasurement value2 = new IeInterFrequencyMeasurement();
                        value2.Decode(frame, cursor, context);
                        this.OptionalinterFrequencyMeasurement = value2;
                        return;
                    }
                case 2:
                    {
                        IeInterRATMeasurement value3 = new IeInterRATMeasurement();
                        value3.Decode(frame, cursor, context);
                        this.OptionalinterRATMeasurement = value3;
                        return;
                    }
                case 3:
                    {
                        IeUE_Positioning_Measurement value4 = new IeUE_Positioning_Measurement();
                        value4.Decode(frame, cursor, context);
                        this.Optionalue_positioning_Measurement = value4;
                        return;
                    }
                case 4:
                    {
                        IeTrafficVolumeMeasurement value5 = new IeTrafficVolumeMeasurement();
                        value5.Decode(frame, cursor, context);
                        this.OptionaltrafficVolumeMeasurement = value5;
                        return;
                    }
                case 5:
                    {
                        IeQualityMeasurement value6 = new IeQualityMeasurement();
                        value6.Decode(frame, cursor, context);
                        this.OptionalqualityMeasurement = value6;
                        return;
                    }
                case 6:
                    {
                        IeUE_InternalMeasurement value7 = new IeUE_InternalMeasurement();
                        value7.Decode(frame, cursor, context);
                        this.Optionalue_InternalMeasurement = value7;
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }
    }
}
