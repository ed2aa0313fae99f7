using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.RadioBearerInfo.RadioBearerInfo-r6.hS_SCCH_Info-r6
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeHS_SCCH_Info_r6
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_chosen { public const byte Set_1 = 0, Set_2 = 1; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                {
                    Tagfdd fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    Optionalfdd = fdd;
                }
                break;
            case 1:
                {
                    Tagtdd tdd = new Tagtdd();
                    tdd.Decode(frame, cursor, context);
                    Optionaltdd = tdd;
                }
                break;
            }

        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagfdd
        {
            private ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public byte _sequence_1_size { get; internal set; }
            public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1 {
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
                // Implementation
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlags;
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                List<IeHS_SCCH_Codes> _sequence_1 = new List<IeHS_SCCH_Codes>(_sequence_1_size >= 4 ? 4 : _sequence_1_size);
                for (int i = 0; i < (4 >= _sequence_1_size ? _sequence_1_size : 4); i++)
                {
                    IeHS_SCCH_Codes elem = new IeHS_SCCH_Codes();
                    elem.Decode(frame, cursor, context);
                    _sequence_1.Add(elem);
                }
                this._sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(_sequence_1);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeSecondaryScramblingCode dl_ScramblingCode = new IeSecondaryScramblingCode();
                    dl_ScramblingCode.Decode(frame, cursor, context);
                    Optionaldl_ScramblingCode = dl_ScramblingCode;
                }

            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagtdd
        {
            public byte _choice_4 { get; internal set; }
            public Tagtdd384 Optionaltdd384 { get; internal set; }
            public Tagtdd128 Optionaltdd128 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Implementation
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                case 0:
                    {
                        Tagtdd384 tdd384 = new Tagtdd384();
                        tdd384.Decode(frame, cursor, context);
                        Optionaltdd384 = tdd384;
                    }
                    break;
                case 1:
                    {
                        Tagtdd128 tdd128 = new Tagtdd128();
                        tdd128.Decode(frame, cursor, context);
                        Optionaltdd128 = tdd128;
                    }
                    break;
                }

            }


            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagtdd384
            {
                private ReadOnlyCollection<IeHS_SCCH_TDD384_r6> m__sequence_2;

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
                public sbyte nack_ack_power_offset { get; internal set; }
                public IeHS_SICH_Power_Control_Info_TDD384 hs_SICH_PowerControl_Info { get; internal set; }
                public IeDHS_Sync Optionaldhs_sync { get; internal set; }
                public IeBler_Target bler_target { get; internal set; }
                public byte _sequence_2_size { get; internal set; }
                public ReadOnlyCollection<IeHS_SCCH_TDD384_r6> _sequence_2 {
                get
                {
                if (m__sequence_2 == null)
                {
                    m__sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(new List<IeHS_SCCH_TDD384_r6>());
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
                        // Implementation
                        IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagstdd384 = bitmapOfOptionalFlags;
                        nack_ack_power_offset = ((sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7));
                        IeHS_SICH_Power_Control_Info_TDD384 hs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD384();
                        hs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                        this.hs_SICH_PowerControl_Info = hs_SICH_PowerControl_Info;
                        if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                        {
                            IeDHS_Sync dhs_sync = new IeDHS_Sync();
                            dhs_sync.Decode(frame, cursor, context);
                            Optionaldhs_sync = dhs_sync;
                        }

                        IeBler_Target bler_target = new IeBler_Target();
                        bler_target.Decode(frame, cursor, context);
                        this.bler_target = bler_target;
                        _sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                        List<IeHS_SCCH_TDD384_r6> _sequence_2 = new List<IeHS_SCCH_TDD384_r6>(_sequence_2_size >= 4 ? 4 : _sequence_2_size);
                        for (int i = 0; i < (4 >= _sequence_2_size ? _sequence_2_size : 4); i++)
                        {
                            IeHS_SCCH_TDD384_r6 elem = new IeHS_SCCH_TDD384_r6();
                            elem.Decode(frame, cursor, context);
                            _sequence_2.Add(elem);
                        }
                        this._sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(_sequence_2);
                    }
                }

                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [System.SerializableAttribute()]
                public class Tagtdd128
                {
                    private ReadOnlyCollection<IeHS_SCCH_TDD128_r6> m__sequence_3;

                    public sbyte nack_ack_power_offset { get; internal set; }
                    public sbyte power_level_HSSICH { get; internal set; }
                    public byte tpc_step_size { get; internal set; }
                    public IeBler_Target bler_target { get; internal set; }
                    public byte _sequence_3_size { get; internal set; }
                    public ReadOnlyCollection<IeHS_SCCH_TDD128_r6> _sequence_3 {
                    get
                    {
                    if (m__sequence_3 == null)
                    {
                        m__sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(new List<IeHS_SCCH_TDD128_r6>());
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
                            // Implementation
                            nack_ack_power_offset = ((sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7));
                            power_level_HSSICH = ((sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 120));
                            tpc_step_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            IeBler_Target bler_target = new IeBler_Target();
                            bler_target.Decode(frame, cursor, context);
                            this.bler_target = bler_target;
                            _sequence_3_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                            List<IeHS_SCCH_TDD128_r6> _sequence_3 = new List<IeHS_SCCH_TDD128_r6>(_sequence_3_size >= 4 ? 4 : _sequence_3_size);
                            for (int i = 0; i < (4 >= _sequence_3_size ? _sequence_3_size : 4); i++)
                            {
                                IeHS_SCCH_TDD128_r6 elem = new IeHS_SCCH_TDD128_r6();
                                elem.Decode(frame, cursor, context);
                                _sequence_3.Add(elem);
                            }
                            this._sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(_sequence_3);
                        }
                    }

                }
            }
        }
