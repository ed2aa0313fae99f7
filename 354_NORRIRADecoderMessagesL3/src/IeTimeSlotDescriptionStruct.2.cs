namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTimeSlotDescriptionStruct
    {
        public IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS OptionalNO_PWR_PARAMS { get; internal set; }

        public IeTimeSlotDescriptionStruct.TagPWR_PARAMS OptionalPWR_PARAMS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)0))
            {
                IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS optionalNo_power_params = new IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS();
                optionalNo_power_params.Decode(frame, cursor, context);
                this.OptionalNO_PWR_PARAMS = optionalNo_power_params;
            }
            else
            {
                IeTimeSlotDescriptionStruct.TagPWR_PARAMS optionalPower_params = new IeTimeSlotDescriptionStruct.TagPWR_PARAMS();
                optionalPower_params.Decode(frame, cursor, context);
                this.OptionalPWR_PARAMS = optionalPower_params;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNO_PWR_PARAMS
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<TsListElement> m_tsList;

            public System.Collections.ObjectModel.ReadOnlyCollection<TsListElement> TsList
            {
                get
                {
                    if (this.m_tsList == null)
                        this.m_tsList = new System.Collections.ObjectModel.ReadOnlyCollection<TsListElement>(
                            new List<TsListElement>());

                    return this.m_tsList;
                }
                internal set
                {
                    this.m_tsList = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement> tsListTemp = new List<IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement>(8);
                for (int index = 0; index < 8; ++index)
                {
                    IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement tsListElement = new IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement();
                    tsListElement.Decode(frame, cursor, context);
                    tsListTemp.Add(tsListElement);
                }
                this.TsList = new System.Collections.ObjectModel.ReadOnlyCollection<TsListElement>(tsListTemp);
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TsListElement
            {
                public IeDummyIE OptionaltsNotAssigned { get; internal set; }

                public IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement.TagASSIGNED OptionalASSIGNED { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)0))
                    {
                        IeDummyIE optionaltsNotAssigned = new IeDummyIE();
                        optionaltsNotAssigned.Decode(frame, cursor, context);
                        this.OptionaltsNotAssigned = optionaltsNotAssigned;
                    }
                    else
                    {
                        IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement.TagASSIGNED optionalASSIGNED = new IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement.TagASSIGNED();
                        optionalASSIGNED.Decode(frame, cursor, context);
                        this.OptionalASSIGNED = optionalASSIGNED;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagASSIGNED
                {
                    public byte USF_GRANULARITY { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.USF_GRANULARITY = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagPWR_PARAMS
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<TsList2Element> m_tsList2;

            public byte ALPHA { get; internal set; }

            public System.Collections.ObjectModel.ReadOnlyCollection<TsList2Element> TsList2
            {
                get
                {
                    if (this.m_tsList2 == null)
                        this.m_tsList2 = new System.Collections.ObjectModel.ReadOnlyCollection<TsList2Element>(
                            new List<TsList2Element>());

                    return this.m_tsList2;
                }
                internal set
                {
                    this.m_tsList2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ALPHA = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                List<IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element> tsList2Temp = new List<IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element>(8);
                for (int index = 0; index < 8; ++index)
                {
                    IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element tsList2Element = new IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element();
                    tsList2Element.Decode(frame, cursor, context);
                    tsList2Temp.Add(tsList2Element);
                }
                this.TsList2 = new System.Collections.ObjectModel.ReadOnlyCollection<TsList2Element>(tsList2Temp);
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TsList2Element
            {
                public IeDummyIE OptionaltsNotAssigned { get; internal set; }

                public IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element.TagASSIGNED OptionalASSIGNED { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == ((UInt32)0))
                    {
                        IeDummyIE optionaltsNotAssigned = new IeDummyIE();
                        optionaltsNotAssigned.Decode(frame, cursor, context);
                        this.OptionaltsNotAssigned = optionaltsNotAssigned;
                    }
                    else
                    {
                        IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element.TagASSIGNED optionalASSIGNED = new IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element.TagASSIGNED();
                        optionalASSIGNED.Decode(frame, cursor, context);
                        this.OptionalASSIGNED = optionalASSIGNED;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagASSIGNED
                {
                    public byte USF_GRANULARITY { get; internal set; }

                    public byte GAMMA_TNX { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.USF_GRANULARITY = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        this.GAMMA_TNX = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                    }
                }
            }
        }
    }
}
