using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNC_MeasurementParametersStruct
    {
        public byte NETWORK_CONTROL_ORDER { get; internal set; }
        public IeNC_MeasurementParametersStruct.TagNON_DRX OptionalNON_DRX { get; internal set; }
        public IeNC_MeasurementParametersStruct.TagLIST_AVAIL OptionalLIST_AVAIL { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, ushort calledFromSection)

        {
            NETWORK_CONTROL_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeNC_MeasurementParametersStruct.TagNON_DRX param = new IeNC_MeasurementParametersStruct.TagNON_DRX();
                param.Decode(frame, cursor, context);
                OptionalNON_DRX = param;
            }
            if (calledFromSection == 11204 || calledFromSection == 11209)
            {
                IeNC_MeasurementParametersStruct.TagLIST_AVAIL param = new IeNC_MeasurementParametersStruct.TagLIST_AVAIL();
                param.Decode(frame, cursor, context, calledFromSection);
                OptionalLIST_AVAIL = param;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNON_DRX
        {
            public byte NC_NON_DRX_PERIOD { get; internal set; }
            public byte NC_REPORTING_PERIOD_I { get; internal set; }
            public byte NC_REPORTING_PERIOD_T { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                NC_NON_DRX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NC_REPORTING_PERIOD_I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NC_REPORTING_PERIOD_T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLIST_AVAIL
        {
            public IeNC_FrequencyListStruct OptionalncFrequencyList { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, ushort calledFromSection)

            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeNC_FrequencyListStruct param = new IeNC_FrequencyListStruct();
                    param.Decode(frame, cursor, context, calledFromSection);
                    OptionalncFrequencyList = param;
                }
            }
        }
    }
}
