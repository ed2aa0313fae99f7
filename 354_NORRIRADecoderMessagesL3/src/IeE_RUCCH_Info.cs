using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_RUCCH_Info
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2Element { public const byte tdd384_tdd768 = 0, tdd128 = 1; }
        public byte _choice_2 { get; internal set; }

        public IeE_RUCCH_Info.Tagtdd384_tdd768 Optionaltdd384_tdd768 { get; internal set; }

        public IeE_RUCCH_Info.Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Extracting _choice_2
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    // Decoding Normal Element: tdd384_tdd768
                    Tagtdd384_tdd768 choice_2_tmp0 = new Tagtdd384_tdd768();
                    choice_2_tmp0.Decode(frame, cursor, context);
                    Optionaltdd384_tdd768 = choice_2_tmp0;
                    break;
                case 1:
                    // Decoding Normal Element: tdd128
                    Tagtdd128 choice_2_tmp1 = new Tagtdd128();
                    choice_2_tmp1.Decode(frame, cursor, context);
                    Optionaltdd128 = choice_2_tmp1;
                    break;
            }
        }

        /// <summary>
        /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384_tdd768
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768 { get; internal set; }

            public sbyte e_RUCCH_ConstantValue { get; internal set; }

            public PersistenceScalingFactor e_RUCCH_PersistenceScalingFactor { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagt_RUCCH Optionalt_RUCCH { get; internal set; }

            public System.Nullable<byte> Optionale_RUCCH_TS_Number { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tage_RUCCH_Midamble Optionale_RUCCH_Midamble { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagt_adv Optionalt_adv { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagt_SCHED Optionalt_SCHED { get; internal set; }

            public byte _choice_4 { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd384 Optionaltdd384 { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd768 Optionaltdd768 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Extracting BitmapOfOptionalFlagstdd384_tdd768
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768_tmp0 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd384_tdd768_tmp0.Decode(frame, cursor, context, 5);
                BitmapOfOptionalFlagstdd384_tdd768 = BitmapOfOptionalFlagstdd384_tdd768_tmp0;

                // Extracting e_RUCCH_ConstantValue
                e_RUCCH_ConstantValue = (sbyte)(-35 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));

                // Extracting e_RUCCH_PersistenceScalingFactor
                PersistenceScalingFactor e_RUCCH_PersistenceScalingFactor_tmp0 = (PersistenceScalingFactor)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                e_RUCCH_PersistenceScalingFactor = e_RUCCH_PersistenceScalingFactor_tmp0;

                // Extracting Optionalt_RUCCH
                if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(0))
                {
                    // Decoding Normal Element: t_RUCCH
                    Tagt_RUCCH Optionalt_RUCCH_tmp0 = new Tagt_RUCCH();
                    Optionalt_RUCCH_tmp0.Decode(frame, cursor, context);
                    Optionalt_RUCCH = Optionalt_RUCCH_tmp0;
                }

                // Extracting Optionale_RUCCH_TS_Number
                if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(1))
                {
                    System.Nullable<byte> Optionale_RUCCH_TS_Number_tmp0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    Optionale_RUCCH_TS_Number = Optionale_RUCCH_TS_Number_tmp0;
                }

                // Extracting Optionale_RUCCH_Midamble
                if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(2))
                {
                    // Decoding Normal Element: e_RUCCH_Midamble
                    Tage_RUCCH_Midamble Optionale_RUCCH_Midamble_tmp0 = new Tage_RUCCH_Midamble();
                    Optionale_RUCCH_Midamble_tmp0.Decode(frame, cursor, context);
                    Optionale_RUCCH_Midamble = Optionale_RUCCH_Midamble_tmp0;
                }

                // Extracting Optionalt_adv
                if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(3))
                {
                    // Decoding Normal Element: t_adv
                    Tagt_adv Optionalt_adv_tmp0 = new Tagt_adv();
                    Optionalt_adv_tmp0.Decode(frame, cursor, context);
                    Optionalt_adv = Optionalt_adv_tmp0;
                }

                // Extracting Optionalt_SCHED
                if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(4))
                {
                    // Decoding Normal Element: t_SCHED
                    Tagt_SCHED Optionalt_SCHED_tmp0 = new Tagt_SCHED();
                    Optionalt_SCHED_tmp0.Decode(frame, cursor, context);
                    Optionalt_SCHED = Optionalt_SCHED_tmp0;
                }

                // Extracting _choice_4
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (_choice_4)
                {
                    case 0:
                        // Decoding Normal Element: tdd384
                        Tagtdd384 choice_4_tmp0 = new Tagtdd384();
                        choice_4_tmp0.Decode(frame, cursor, context);
                        Optionaltdd384 = choice_4_tmp0;
                        break;
                    case 1:
                        // Decoding Normal Element: tdd768
                        Tagtdd768 choice_4_tmp1 = new Tagtdd768();
                        choice_4_tmp1.Decode(frame, cursor, context);
                        Optionaltdd768 = choice_4_tmp1;
                        break;
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.t_RUCCH
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_RUCCH
            {
                public byte t_RUCCH { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_RUCCH
                    t_RUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.e_RUCCH_Midamble
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_RUCCH_Midamble
            {
                public byte e_RUCCH_Midamble { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting e_RUCCH_Midamble
                    e_RUCCH_Midamble = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.t_adv
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_adv
            {
                public byte t_adv { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_adv
                    t_adv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.t_SCHED
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_SCHED
            {
                public byte t_SCHED { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_SCHED
                    t_SCHED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd384
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                public byte _choice_6 { get; internal set; }

                public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd384.TagsF16 OptionalsF16 { get; internal set; }

                public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd384.TagsF8 OptionalsF8 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting _choice_6
                    _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    switch (_choice_6)
                    {
                        case 0:
                            // Decoding Normal Element: sF16
                            TagsF16 choice_6_tmp0 = new TagsF16();
                            choice_6_tmp0.Decode(frame, cursor, context);
                            OptionalsF16 = choice_6_tmp0;
                            break;
                        case 1:
                            // Decoding Normal Element: sF8
                            TagsF8 choice_6_tmp1 = new TagsF8();
                            choice_6_tmp1.Decode(frame, cursor, context);
                            OptionalsF8 = choice_6_tmp1;
                            break;
                    }
                }

                /// <summary>
                /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd384.sF16
                /// </summary>
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagsF16
                {
                    private System.Collections.ObjectModel.ReadOnlyCollection<SF16Codes> m__sequence_1;

                    public byte _sequence_1_size { get; internal set; }

                    public System.Collections.ObjectModel.ReadOnlyCollection<SF16Codes> _sequence_1
                    {
                        get
                        {
                            if (m__sequence_1 == null)
                            {
                                m__sequence_1 = new ReadOnlyCollection<SF16Codes>(new List<SF16Codes>());
                            }
                            return m__sequence_1;
                        }
                        internal set
                        {
                            m__sequence_1 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Extracting following sequence size: _sequence_1_size
                        _sequence_1_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

                        // Extracting SequenceOf: _sequence_1
                        int _sequence_1_capacity = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
                        List<SF16Codes> _sequence_1_tmp0 = new List<SF16Codes>(_sequence_1_capacity);
                        for (int _sequence_1_count = 0; _sequence_1_count < 8 && _sequence_1_count < _sequence_1_size; _sequence_1_count++)
                        {
                            SF16Codes _sequence_1_tmp1 = (SF16Codes)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            _sequence_1_tmp0.Add(_sequence_1_tmp1);                            
                        }
                        _sequence_1 = new ReadOnlyCollection<SF16Codes>(_sequence_1_tmp0);
                    }
                }

                /// <summary>
                /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd384.sF8
                /// </summary>
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagsF8
                {
                    private System.Collections.ObjectModel.ReadOnlyCollection<SF8Codes> m__sequence_2;

                    public byte _sequence_2_size { get; internal set; }

                    public System.Collections.ObjectModel.ReadOnlyCollection<SF8Codes> _sequence_2
                    {
                        get
                        {
                            if (m__sequence_2 == null)
                            {
                                m__sequence_2 = new ReadOnlyCollection<SF8Codes>(new List<SF8Codes>());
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
                        // Extracting following sequence size: _sequence_2_size
                        _sequence_2_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

                        // Extracting SequenceOf: _sequence_2
                        int _sequence_2_capacity = (_sequence_2_size > 8) ? 8 : _sequence_2_size;
                        List<SF8Codes> _sequence_2_tmp0 = new List<SF8Codes>(_sequence_2_capacity);
                        for (int _sequence_2_count = 0; _sequence_2_count < 8 && _sequence_2_count < _sequence_2_size; _sequence_2_count++)
                        {
                            SF8Codes _sequence_2_tmp1 = (SF8Codes)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            _sequence_2_tmp0.Add(_sequence_2_tmp1);                            
                        }
                        _sequence_2 = new ReadOnlyCollection<SF8Codes>(_sequence_2_tmp0);
                    }
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd768
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {
                public byte _choice_8 { get; internal set; }

                public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd768.TagsF32 OptionalsF32 { get; internal set; }

                public IeE_RUCCH_Info.Tagtdd384_tdd768.Tagtdd768.TagsF816 OptionalsF816 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting _choice_8
                    _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    switch (_choice_8)
                    {
                        case 0:
                            // Decoding Normal Element: sF32
                            TagsF32 choice_8_tmp0 = new TagsF32();
                            choice_8_tmp0.Decode(frame, cursor, context);
                            OptionalsF32 = choice_8_tmp0;
                            break;
                        case 1:
                            // Decoding Normal Element: sF8or16
                            TagsF816 choice_8_tmp1 = new TagsF816();
                            choice_8_tmp1.Decode(frame, cursor, context);
                            OptionalsF816 = choice_8_tmp1;
                            break;
                    }
                }

                /// <summary>
                /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd768.sF32
                /// </summary>
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagsF32
                {
                    private System.Collections.ObjectModel.ReadOnlyCollection<SF32Codes> m__sequence_3;

                    public byte _sequence_3_size { get; internal set; }

                    public System.Collections.ObjectModel.ReadOnlyCollection<SF32Codes> _sequence_3
                    {
                        get
                        {
                            if (m__sequence_3 == null)
                            {
                                m__sequence_3 = new ReadOnlyCollection<SF32Codes>(new List<SF32Codes>());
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
                        // Extracting following sequence size: _sequence_3_size
                        _sequence_3_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

                        // Extracting SequenceOf: _sequence_3
                        int _sequence_3_capacity = (_sequence_3_size > 16) ? 16 : _sequence_3_size;
                        List<SF32Codes> _sequence_3_tmp0 = new List<SF32Codes>(_sequence_3_capacity);
                        for (int _sequence_3_count = 0; _sequence_3_count < 16 && _sequence_3_count < _sequence_3_size; _sequence_3_count++)
                        {
                            SF32Codes _sequence_3_tmp1 = (SF32Codes)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            _sequence_3_tmp0.Add(_sequence_3_tmp1);                            
                        }
                        _sequence_3 = new ReadOnlyCollection<SF32Codes>(_sequence_3_tmp0);
                    }
                }

                /// <summary>
                /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd384_tdd768.tdd768.sF8or16
                /// </summary>
                [System.Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagsF816
                {
                    private System.Collections.ObjectModel.ReadOnlyCollection<SF16Codes2> m__sequence_4;

                    public byte _sequence_4_size { get; internal set; }

                    public System.Collections.ObjectModel.ReadOnlyCollection<SF16Codes2> _sequence_4
                    {
                        get
                        {
                            if (m__sequence_4 == null)
                            {
                                m__sequence_4 = new ReadOnlyCollection<SF16Codes2>(new List<SF16Codes2>());
                            }
                            return m__sequence_4;
                        }
                        internal set
                        {
                            m__sequence_4 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Extracting following sequence size: _sequence_4_size
                        _sequence_4_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

                        // Extracting SequenceOf: _sequence_4
                        int _sequence_4_capacity = (_sequence_4_size > 16) ? 16 : _sequence_4_size;
                        List<SF16Codes2> _sequence_4_tmp0 = new List<SF16Codes2>(_sequence_4_capacity);
                        for (int _sequence_4_count = 0; _sequence_4_count < 16 && _sequence_4_count < _sequence_4_size; _sequence_4_count++)
                        {
                            SF16Codes2 _sequence_4_tmp1 = (SF16Codes2)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            _sequence_4_tmp0.Add(_sequence_4_tmp1);                            
                        }
                        _sequence_4 = new ReadOnlyCollection<SF16Codes2>(_sequence_4_tmp0);
                    }
                }
            }
        }

        /// <summary>
        /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd128
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd128.Tagt_RUCCH_1 Optionalt_RUCCH_1 { get; internal set; }

            public System.Nullable<byte> Optionaln_RUCCH { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd128.Tagt_WAIT Optionalt_WAIT { get; internal set; }

            public IeE_RUCCH_Info.Tagtdd128.Tagt_SI Optionalt_SI { get; internal set; }

            public System.Nullable<byte> OptionalextendedEstimationWindow { get; internal set; }

            public IeE_RUCCH_AccessServiceClass Optionale_RUCCH_AccessServiceClass { get; internal set; }

            public IePersistenceScalingFactorList Optionale_RUCCH_PersistenceScalingFactor { get; internal set; }

            public IeSYNC_UL_InfoForE_RUCCH Optionalsync_UL_InfoForE_RUCCH { get; internal set; }

            public IePRACH_Information_LCR_List Optionalprach_information { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Extracting BitmapOfOptionalFlagstdd128
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128_tmp0 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128_tmp0.Decode(frame, cursor, context, 9);
                BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd128_tmp0;

                // Extracting Optionalt_RUCCH_1
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    // Decoding Normal Element: t_RUCCH
                    Tagt_RUCCH_1 Optionalt_RUCCH_1_tmp0 = new Tagt_RUCCH_1();
                    Optionalt_RUCCH_1_tmp0.Decode(frame, cursor, context);
                    Optionalt_RUCCH_1 = Optionalt_RUCCH_1_tmp0;
                }

                // Extracting Optionaln_RUCCH
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                {
                    System.Nullable<byte> Optionaln_RUCCH_tmp0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionaln_RUCCH = Optionaln_RUCCH_tmp0;
                }

                // Extracting Optionalt_WAIT
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2))
                {
                    // Decoding Normal Element: t_WAIT
                    Tagt_WAIT Optionalt_WAIT_tmp0 = new Tagt_WAIT();
                    Optionalt_WAIT_tmp0.Decode(frame, cursor, context);
                    Optionalt_WAIT = Optionalt_WAIT_tmp0;
                }

                // Extracting Optionalt_SI
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(3))
                {
                    // Decoding Normal Element: t_SI
                    Tagt_SI Optionalt_SI_tmp0 = new Tagt_SI();
                    Optionalt_SI_tmp0.Decode(frame, cursor, context);
                    Optionalt_SI = Optionalt_SI_tmp0;
                }

                // Extracting OptionalextendedEstimationWindow
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(4))
                {
                    System.Nullable<byte> OptionalextendedEstimationWindow_tmp0 = (byte)(2 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    OptionalextendedEstimationWindow = OptionalextendedEstimationWindow_tmp0;
                }

                // Extracting Optionale_RUCCH_AccessServiceClass
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(5))
                {

                    IeE_RUCCH_AccessServiceClass Optionale_RUCCH_AccessServiceClass_tmp0 = new IeE_RUCCH_AccessServiceClass();
                    Optionale_RUCCH_AccessServiceClass_tmp0.Decode(frame, cursor, context);
                    Optionale_RUCCH_AccessServiceClass = Optionale_RUCCH_AccessServiceClass_tmp0;
                }

                // Extracting Optionale_RUCCH_PersistenceScalingFactor
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(6))
                {

                    IePersistenceScalingFactorList Optionale_RUCCH_PersistenceScalingFactor_tmp0 = new IePersistenceScalingFactorList();
                    Optionale_RUCCH_PersistenceScalingFactor_tmp0.Decode(frame, cursor, context);
                    Optionale_RUCCH_PersistenceScalingFactor = Optionale_RUCCH_PersistenceScalingFactor_tmp0;
                }

                // Extracting Optionalsync_UL_InfoForE_RUCCH
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(7))
                {

                    IeSYNC_UL_InfoForE_RUCCH Optionalsync_UL_InfoForE_RUCCH_tmp0 = new IeSYNC_UL_InfoForE_RUCCH();
                    Optionalsync_UL_InfoForE_RUCCH_tmp0.Decode(frame, cursor, context);
                    Optionalsync_UL_InfoForE_RUCCH = Optionalsync_UL_InfoForE_RUCCH_tmp0;
                }

                // Extracting Optionalprach_information
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(8))
                {
                    IePRACH_Information_LCR_List Optionalprach_information_tmp0 = new IePRACH_Information_LCR_List();
                    Optionalprach_information_tmp0.Decode(frame, cursor, context);
                    Optionalprach_information = Optionalprach_information_tmp0;
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd128.t_RUCCH_1
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_RUCCH_1
            {
                public byte t_RUCCH { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_RUCCH
                    t_RUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd128.t_WAIT
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_WAIT
            {
                public byte t_WAIT { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_WAIT
                    t_WAIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Class implementaion of 3GPP defined structure: IE_E_RUCCH_Info.tdd128.t_SI
            /// </summary>
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_SI
            {
                public byte t_SI { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Extracting t_SI
                    t_SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
        }
    }
}
