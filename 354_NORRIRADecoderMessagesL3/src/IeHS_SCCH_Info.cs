namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_Info
    {
        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var optionaltagfdd = new Tagfdd();
                    optionaltagfdd.Decode(frame, cursor, context);
                    Optionalfdd = optionaltagfdd;
                    break;
                case 1:
                    var optionaltagtdd = new Tagtdd();
                    optionaltagtdd.Decode(frame, cursor, context);
                    Optionaltdd = optionaltagtdd;
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public byte _sequence_1_size { get; internal set; }

            private ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;

            public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(new List<IeHS_SCCH_Codes>());
                    }

                    return m__sequence_1;
                }

                internal set
                {
                    m__sequence_1 = value;
                }
            }

            public IeSecondaryScramblingCode Optionaldl_ScramblingCode { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

                var capacity_sequence_1 = _sequence_1_size <= 4 ? _sequence_1_size : 4;

                var temp_sequence_1 = new List<IeHS_SCCH_Codes>(capacity_sequence_1);
                for (var i = 0; i < 4 && i < _sequence_1_size; i++)
                {
                    var element_sequence_1 = new IeHS_SCCH_Codes();
                    element_sequence_1.Decode(frame, cursor, context);
                    temp_sequence_1.Add(element_sequence_1);
                }

                _sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(temp_sequence_1);

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var optionaldl_ScramblingCode = new IeSecondaryScramblingCode();
                    optionaldl_ScramblingCode.Decode(frame, cursor, context);
                    Optionaldl_ScramblingCode = optionaldl_ScramblingCode;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public byte _choice_4 { get; internal set; }

            public Tagtdd384 Optionaltdd384 { get; internal set; }

            public Tagtdd128 Optionaltdd128 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (_choice_4)
                {
                    case 0:
                        var optionaltagtdd384 = new Tagtdd384();
                        optionaltagtdd384.Decode(frame, cursor, context);
                        Optionaltdd384 = optionaltagtdd384;
                        break;
                    case 1:
                        var optionaltagtdd128 = new Tagtdd128();
                        optionaltagtdd128.Decode(frame, cursor, context);
                        Optionaltdd128 = optionaltagtdd128;
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                public sbyte nack_ack_power_offset { get; internal set; }

                public IeHS_SICH_Power_Control_Info_TDD384 hs_SICH_PowerControl_Info { get; internal set; }

                public byte _sequence_2_size { get; internal set; }

                private ReadOnlyCollection<IeHS_SCCH_TDD384> m__sequence_2;

                public ReadOnlyCollection<IeHS_SCCH_TDD384> _sequence_2
                {
                    get
                    {
                        if (m__sequence_2 == null)
                        {
                            m__sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384>(
                                new List<IeHS_SCCH_TDD384>());
                        }

                        return m__sequence_2;
                    }

                    internal set
                    {
                        m__sequence_2 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    nack_ack_power_offset = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);

                    var hs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD384();
                    hs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                    this.hs_SICH_PowerControl_Info = hs_SICH_PowerControl_Info;
                    _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

                    var capacity_sequence_2 = _sequence_2_size <= 4 ? _sequence_2_size : 4;

                    var temp_sequence_2 = new List<IeHS_SCCH_TDD384>(capacity_sequence_2);
                    for (var i = 0; i < 4 && i < _sequence_2_size; i++)
                    {
                        var element_sequence_2 = new IeHS_SCCH_TDD384();
                        element_sequence_2.Decode(frame, cursor, context);
                        temp_sequence_2.Add(element_sequence_2);
                    }

                    _sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384>(temp_sequence_2);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public byte _sequence_3_size { get; internal set; }

                private ReadOnlyCollection<IeHS_SCCH_TDD128> m__sequence_3;

                public ReadOnlyCollection<IeHS_SCCH_TDD128> _sequence_3
                {
                    get
                    {
                        if (m__sequence_3 == null)
                        {
                            m__sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD128>(
                                new List<IeHS_SCCH_TDD128>());
                        }

                        return m__sequence_3;
                    }

                    internal set
                    {
                        m__sequence_3 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _sequence_3_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

                    var capacity_sequence_3 = _sequence_3_size <= 4 ? _sequence_3_size : 4;

                    var temp_sequence_3 = new List<IeHS_SCCH_TDD128>(capacity_sequence_3);
                    for (var i = 0; i < 4 && i < _sequence_3_size; i++)
                    {
                        var element_sequence_3 = new IeHS_SCCH_TDD128();
                        element_sequence_3.Decode(frame, cursor, context);
                        temp_sequence_3.Add(element_sequence_3);
                    }

                    _sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD128>(temp_sequence_3);
                }
            }
        }
    }
}
