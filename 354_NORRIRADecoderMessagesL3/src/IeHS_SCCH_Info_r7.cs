namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_Info_r7
    {
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeHS_SCCH_Info_r7.Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        public IeHS_SCCH_Info_r7.Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeHS_SCCH_Info_r7.Tagfdd localOptionalfdd = new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7.Tagfdd();
                    localOptionalfdd.Decode(frame, cursor, context);
                    Optionalfdd = localOptionalfdd;
                    break;
                case 1:
                    IeHS_SCCH_Info_r7.Tagtdd localOptionaltdd = new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7.Tagtdd();
                    localOptionaltdd.Decode(frame, cursor, context);
                    Optionaltdd = localOptionaltdd;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region sub-types
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }

            public byte _sequence_1_size
            {
                get;
                internal set;
            }

            public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                    {
                        m__sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(new IeHS_SCCH_Codes[] { });
                    }
                    return m__sequence_1;
                }
                internal set
                {
                    m__sequence_1 = value;
                }
            }

            public IeSecondaryScramblingCode Optionaldl_ScramblingCode
            {
                get;
                internal set;
            }

            #region methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd = localBitmapOfOptionalFlagsfdd;
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                List<IeHS_SCCH_Codes> listHS_SCCH_Codes = new List<IeHS_SCCH_Codes>((_sequence_1_size > 4 ? 4 : _sequence_1_size));
                for (int i = 0; i < 4 && i < _sequence_1_size; i++)
                {
                    IeHS_SCCH_Codes addSequence_1 = new IeHS_SCCH_Codes();
                    addSequence_1.Decode(frame, cursor, context);
                    listHS_SCCH_Codes.Add(addSequence_1);
                }
                _sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(listHS_SCCH_Codes);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeSecondaryScramblingCode localdl_ScramblingCode = new IeSecondaryScramblingCode();
                    localdl_ScramblingCode.Decode(frame, cursor, context);
                    Optionaldl_ScramblingCode = localdl_ScramblingCode;
                }
            }
            #endregion
            ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;
        }
        #endregion
        #region sub-types
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public byte _choice_4
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r7.Tagtdd.Tagtdd384 Optionaltdd384
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r7.Tagtdd.Tagtdd768 Optionaltdd768
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 Optionaltdd128
            {
                get;
                internal set;
            }

            #region methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_4)
                {
                    case 0:
                        IeHS_SCCH_Info_r7.Tagtdd.Tagtdd384 localOptionaltdd384 = new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7.Tagtdd.Tagtdd384();
                        localOptionaltdd384.Decode(frame, cursor, context);
                        Optionaltdd384 = localOptionaltdd384;
                        break;
                    case 1:
                        IeHS_SCCH_Info_r7.Tagtdd.Tagtdd768 localOptionaltdd768 = new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7.Tagtdd.Tagtdd768();
                        localOptionaltdd768.Decode(frame, cursor, context);
                        Optionaltdd768 = localOptionaltdd768;
                        break;
                    case 2:
                        IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 localOptionaltdd128 = new NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128();
                        localOptionaltdd128.Decode(frame, cursor, context);
                        Optionaltdd128 = localOptionaltdd128;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region sub-types
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
                {
                    get;
                    internal set;
                }

                public sbyte nack_ack_power_offset
                {
                    get;
                    internal set;
                }

                public IeHS_SICH_Power_Control_Info_TDD384 hs_SICH_PowerControl_Info
                {
                    get;
                    internal set;
                }

                public IeDHS_Sync Optionaldhs_sync
                {
                    get;
                    internal set;
                }

                public IeBler_Target bler_target
                {
                    get;
                    internal set;
                }

                public byte _sequence_2_size
                {
                    get;
                    internal set;
                }

                public ReadOnlyCollection<IeHS_SCCH_TDD384_r6> _sequence_2
                {
                    get
                    {
                        if (m__sequence_2 == null)
                        {
                            m__sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(new IeHS_SCCH_TDD384_r6[] { });
                        }
                        return m__sequence_2;
                    }
                    internal set
                    {
                        m__sequence_2 = value;
                    }
                }

                #region methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                    localBitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd384 = localBitmapOfOptionalFlagstdd384;
                    nack_ack_power_offset = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);
                    IeHS_SICH_Power_Control_Info_TDD384 localhs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD384();
                    localhs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                    hs_SICH_PowerControl_Info = localhs_SICH_PowerControl_Info;
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                    {
                        IeDHS_Sync localdhs_sync = new IeDHS_Sync();
                        localdhs_sync.Decode(frame, cursor, context);
                        Optionaldhs_sync = localdhs_sync;
                    }
                    IeBler_Target localbler_target = new IeBler_Target();
                    localbler_target.Decode(frame, cursor, context);
                    bler_target = localbler_target;
                    _sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                    List<IeHS_SCCH_TDD384_r6> listHS_SCCH_TDD384_r6 = new List<IeHS_SCCH_TDD384_r6>((_sequence_2_size > 4 ? 4 : _sequence_2_size));
                    for (int i = 0; i < 4 && i < _sequence_2_size; i++)
                    {
                        IeHS_SCCH_TDD384_r6 addSequence_2 = new IeHS_SCCH_TDD384_r6();
                        addSequence_2.Decode(frame, cursor, context);
                        listHS_SCCH_TDD384_r6.Add(addSequence_2);
                    }
                    _sequence_2 = new ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(listHS_SCCH_TDD384_r6);
                }
                #endregion
                ReadOnlyCollection<IeHS_SCCH_TDD384_r6> m__sequence_2;
            }
            #endregion
            #region sub-types
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768
                {
                    get;
                    internal set;
                }

                public sbyte nack_ack_power_offset
                {
                    get;
                    internal set;
                }

                public IeHS_SICH_Power_Control_Info_TDD768 hs_SICH_PowerControl_Info
                {
                    get;
                    internal set;
                }

                public IeDHS_Sync Optionaldhs_sync
                {
                    get;
                    internal set;
                }

                public IeBler_Target bler_target
                {
                    get;
                    internal set;
                }

                public byte _sequence_3_size
                {
                    get;
                    internal set;
                }

                public ReadOnlyCollection<IeHS_SCCH_TDD768> _sequence_3
                {
                    get
                    {
                        if (m__sequence_3 == null)
                        {
                            m__sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD768>(new IeHS_SCCH_TDD768[] { });
                        }
                        return m__sequence_3;
                    }
                    internal set
                    {
                        m__sequence_3 = value;
                    }
                }

                #region methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                    localBitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd768 = localBitmapOfOptionalFlagstdd768;
                    nack_ack_power_offset = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);
                    IeHS_SICH_Power_Control_Info_TDD768 localhs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD768();
                    localhs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                    hs_SICH_PowerControl_Info = localhs_SICH_PowerControl_Info;
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
                    {
                        IeDHS_Sync localdhs_sync = new IeDHS_Sync();
                        localdhs_sync.Decode(frame, cursor, context);
                        Optionaldhs_sync = localdhs_sync;
                    }
                    IeBler_Target localbler_target = new IeBler_Target();
                    localbler_target.Decode(frame, cursor, context);
                    bler_target = localbler_target;
                    _sequence_3_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                    List<IeHS_SCCH_TDD768> listHS_SCCH_TDD768 = new List<IeHS_SCCH_TDD768>((_sequence_3_size > 4 ? 4 : _sequence_3_size));
                    for (int i = 0; i < 4 && i < _sequence_3_size; i++)
                    {
                        IeHS_SCCH_TDD768 addSequence_3 = new IeHS_SCCH_TDD768();
                        addSequence_3.Decode(frame, cursor, context);
                        listHS_SCCH_TDD768.Add(addSequence_3);
                    }
                    _sequence_3 = new ReadOnlyCollection<IeHS_SCCH_TDD768>(listHS_SCCH_TDD768);
                }
                #endregion
                ReadOnlyCollection<IeHS_SCCH_TDD768> m__sequence_3;
            }
            #endregion
            #region sub-types
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
                {
                    get;
                    internal set;
                }

                public sbyte nack_ack_power_offset
                {
                    get;
                    internal set;
                }

                public sbyte power_level_HSSICH
                {
                    get;
                    internal set;
                }

                public byte tpc_step_size
                {
                    get;
                    internal set;
                }

                public IeBler_Target bler_target
                {
                    get;
                    internal set;
                }

                public IePowerControlGAP OptionalpowerControlGAP
                {
                    get;
                    internal set;
                }

                public byte? OptionalpathlossCompensationSwitch
                {
                    get;
                    internal set;
                }

                public byte _sequence_4_size
                {
                    get;
                    internal set;
                }

                public ReadOnlyCollection<IeHS_SCCH_TDD128_r6> _sequence_4
                {
                    get
                    {
                        if (m__sequence_4 == null)
                        {
                            m__sequence_4 = new ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(new IeHS_SCCH_TDD128_r6[] { });
                        }
                        return m__sequence_4;
                    }
                    internal set
                    {
                        m__sequence_4 = value;
                    }
                }

                #region methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    localBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagstdd128 = localBitmapOfOptionalFlagstdd128;
                    nack_ack_power_offset = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7);
                    power_level_HSSICH = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 120);
                    tpc_step_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    IeBler_Target localbler_target = new IeBler_Target();
                    localbler_target.Decode(frame, cursor, context);
                    bler_target = localbler_target;
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerControlGAP localpowerControlGAP = new IePowerControlGAP();
                        localpowerControlGAP.Decode(frame, cursor, context);
                        OptionalpowerControlGAP = localpowerControlGAP;
                    }
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                    {
                        OptionalpathlossCompensationSwitch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    _sequence_4_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                    List<IeHS_SCCH_TDD128_r6> listHS_SCCH_TDD128_r6 = new List<IeHS_SCCH_TDD128_r6>((_sequence_4_size > 4 ? 4 : _sequence_4_size));
                    for (int i = 0; i < 4 && i < _sequence_4_size; i++)
                    {
                        IeHS_SCCH_TDD128_r6 addSequence_4 = new IeHS_SCCH_TDD128_r6();
                        addSequence_4.Decode(frame, cursor, context);
                        listHS_SCCH_TDD128_r6.Add(addSequence_4);
                    }
                    _sequence_4 = new ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(listHS_SCCH_TDD128_r6);
                }
                #endregion
                ReadOnlyCollection<IeHS_SCCH_TDD128_r6> m__sequence_4;
            }
            #endregion
        }
        #endregion
    }
}
