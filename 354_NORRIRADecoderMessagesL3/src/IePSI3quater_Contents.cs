using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePSI3quater_Contents
    {
        public IeGprsRepPriorityDescriptionStruct OptionalgprsRepPrioDesc { get; internal set; }
        public Ie_3gNeighborCellDescriptionStruct Optional_3gNeighborCellDesc { get; internal set; }
        public Ie_3gMeasurementParametersDescriptionStruct_11_2_21b Optional_3gMeasurementParam { get; internal set; }
        public Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b Optional_3gInitialDedParam { get; internal set; }
        public IePSI3quater_Contents.TagEXT OptionalEXT { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeGprsRepPriorityDescriptionStruct param = new IeGprsRepPriorityDescriptionStruct();
                param.Decode(frame, cursor, context);
                OptionalgprsRepPrioDesc = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3gNeighborCellDescriptionStruct param = new Ie_3gNeighborCellDescriptionStruct();
                param.Decode(frame, cursor, context, 11221);
                Optional_3gNeighborCellDesc = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3gMeasurementParametersDescriptionStruct_11_2_21b param = new Ie_3gMeasurementParametersDescriptionStruct_11_2_21b();
                param.Decode(frame, cursor, context);
                Optional_3gMeasurementParam = param;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b param = new Ie_3gInitialDedicatedModeReportingDescriptionStruct_11_2_21b();
                param.Decode(frame, cursor, context);
                Optional_3gInitialDedParam = param;
            }
            if (cursor.BitsLeft > 0)
            {
                IePSI3quater_Contents.TagEXT param = new IePSI3quater_Contents.TagEXT();
                param.Decode(frame, cursor, context);
                OptionalEXT = param;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            public IePSI3quater_Contents.TagEXT.TagR5 OptionalR5 { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IePSI3quater_Contents.TagEXT.TagR5 param = new IePSI3quater_Contents.TagEXT.TagR5();
                    param.Decode(frame, cursor, context);
                    OptionalR5 = param;
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagR5
            {
                public IeGprs3gAdditionalMeasurementParametersDescriptionStruct Optionalparam { get; internal set; }
                public IeGprs3gAdditionalMeasurementParametersDescription2Struct Optionalparam2 { get; internal set; }
                public IePSI3quater_Contents.TagEXT.TagR5.TagEXT2 OptionalEXT2 { get; internal set; }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeGprs3gAdditionalMeasurementParametersDescriptionStruct param = new IeGprs3gAdditionalMeasurementParametersDescriptionStruct();
                        param.Decode(frame, cursor, context);
                        Optionalparam = param;
                    }
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeGprs3gAdditionalMeasurementParametersDescription2Struct param = new IeGprs3gAdditionalMeasurementParametersDescription2Struct();
                        param.Decode(frame, cursor, context);
                        Optionalparam2 = param;
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        IePSI3quater_Contents.TagEXT.TagR5.TagEXT2 param = new IePSI3quater_Contents.TagEXT.TagR5.TagEXT2();
                        param.Decode(frame, cursor, context);
                        OptionalEXT2 = param;
                    }
                }

                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagEXT2
                {
                    public IePSI3quater_Contents.TagEXT.TagR5.TagEXT2.TagR6 OptionalR6 { get; internal set; }
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

                    {
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            IePSI3quater_Contents.TagEXT.TagR5.TagEXT2.TagR6 param = new IePSI3quater_Contents.TagEXT.TagR5.TagEXT2.TagR6();
                            param.Decode(frame, cursor, context);
                            OptionalR6 = param;
                        }
                    }

                    [System.Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagR6
                    {
                        public byte _3G_CCN_ACTIVE { get; internal set; }
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

                        {
                            _3G_CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        }
                    }
                }
            }
        }
    }
}
