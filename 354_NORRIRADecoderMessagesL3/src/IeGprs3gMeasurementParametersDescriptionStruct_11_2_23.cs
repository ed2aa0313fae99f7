using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGprs3gMeasurementParametersDescriptionStruct_11_2_23
    {
        public IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT OptionalEXT { get; internal set; }
        public IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT2 OptionalEXT2 { get; internal set; }
        public IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT3 OptionalEXT3 { get; internal set; }
        public IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT4 OptionalEXT4 { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT param = new IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT();
                param.Decode(frame, cursor, context);
                OptionalEXT = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT2 param = new IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT2();
                param.Decode(frame, cursor, context);
                OptionalEXT2 = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT3 param = new IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT3();
                param.Decode(frame, cursor, context);
                OptionalEXT3 = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT4 param = new IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.TagEXT4();
                param.Decode(frame, cursor, context);
                OptionalEXT4 = param;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            public byte FDD_REP_QUANT { get; internal set; }
            public byte FDD_MULTIRAT_REPORTING { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                FDD_REP_QUANT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT2
        {
            public byte FDD_REPORTING_OFFSET { get; internal set; }
            public byte FDD_REPORTING_THRESHOLD { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                FDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                FDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT3
        {
            public byte TDD_MULTIRAT_REPORTING { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                TDD_MULTIRAT_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT4
        {
            public byte TDD_REPORTING_OFFSET { get; internal set; }
            public byte TDD_REPORTING_THRESHOLD { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                TDD_REPORTING_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                TDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }
}
