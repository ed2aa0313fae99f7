using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This IE is used to configure UL DPCH related parameters. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_DPCH_PowerControlInfo_r6
    {
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // constrained whole number
            switch (_choice_2)
            {
                case 0: // fdd
                    Tagfdd fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    Optionalfdd = fdd;
                    break;
                case 1: // tdd
                    Tagtdd tdd = new Tagtdd();
                    tdd.Decode(frame, cursor, context);
                    Optionaltdd = tdd;
                    break;
            }
        }


        /// <summary>
        /// Uplink power control parameters specific for FDD. (i.e. fdd)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeDPCCH_PowerOffset dpcch_PowerOffset { get; internal set; }
            public IePC_Preamble pc_Preamble { get; internal set; }
            public IeSRB_delay sRB_delay { get; internal set; }
            public IePowerControlAlgorithm powerControlAlgorithm { get; internal set; }
            public IeDeltaACK OptionaldeltaACK { get; internal set; }
            public IeDeltaNACK OptionaldeltaNACK { get; internal set; }
            public IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor { get; internal set; }
            public IeHARQ_Preamble_Mode harq_Preamble_Mode { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapfddTemp = new IeAsn1OptionalBitmap();
                BitmapfddTemp.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagsfdd = BitmapfddTemp;

                IeDPCCH_PowerOffset dpcch_tempPowerOffset = new IeDPCCH_PowerOffset();
                dpcch_tempPowerOffset.Decode(frame, cursor, context);
                dpcch_PowerOffset = dpcch_tempPowerOffset;

                IePC_Preamble pc_tempPreamble = new IePC_Preamble();
                pc_tempPreamble.Decode(frame, cursor, context);
                pc_Preamble = pc_tempPreamble;

                IeSRB_delay sRB_tempdelay = new IeSRB_delay();
                sRB_tempdelay.Decode(frame, cursor, context);
                sRB_delay = sRB_tempdelay;

                IePowerControlAlgorithm powerControlAlgorithm_temp = new IePowerControlAlgorithm();
                powerControlAlgorithm_temp.Decode(frame, cursor, context);
                powerControlAlgorithm = powerControlAlgorithm_temp;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDeltaACK deltaACK_temp = new IeDeltaACK();
                    deltaACK_temp.Decode(frame, cursor, context);
                    OptionaldeltaACK = deltaACK_temp;
                }

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDeltaNACK deltaNACK_temp = new IeDeltaNACK();
                    deltaNACK_temp.Decode(frame, cursor, context);
                    OptionaldeltaNACK = deltaNACK_temp;
                }

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    IeACK_NACK_repetitionFactor ack_NACK_repetitionFactor_temp = new IeACK_NACK_repetitionFactor();
                    ack_NACK_repetitionFactor_temp.Decode(frame, cursor, context);
                    Optionalack_NACK_repetition_factor = ack_NACK_repetitionFactor_temp;
                }

                IeHARQ_Preamble_Mode harq_Preamble_Mode_temp = new IeHARQ_Preamble_Mode();
                harq_Preamble_Mode_temp.Decode(frame, cursor, context);
                harq_Preamble_Mode = harq_Preamble_Mode_temp;
            }
        }

        /// <summary>
        /// Uplink power control parameters specific for TDD. (i.e. tdd)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public IeUL_TargetSIR Optionalul_TargetSIR { get; internal set; }
            public byte _choice_4 { get; internal set; }
            public Tagbroadcast_UL_OL_PC_info Optionalbroadcast_UL_OL_PC_info { get; internal set; }
            public TagindividuallySignalled OptionalindividuallySignalled { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmaptddTemp = new IeAsn1OptionalBitmap();
                BitmaptddTemp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd = BitmaptddTemp;

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_TargetSIR ul_TargetSIR_Temp = new IeUL_TargetSIR();
                    ul_TargetSIR_Temp.Decode(frame, cursor, context);
                    Optionalul_TargetSIR = ul_TargetSIR_Temp;
                }

                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // constrained whole number
                switch (_choice_4)
                {
                    case 0: // broadcast_UL_OL_PC_info
                        Tagbroadcast_UL_OL_PC_info broadcast = new Tagbroadcast_UL_OL_PC_info();
                        broadcast.Decode(frame, cursor, context);
                        Optionalbroadcast_UL_OL_PC_info = broadcast;
                        break;
                    case 1: // individuallySignalled
                        TagindividuallySignalled individually = new TagindividuallySignalled();
                        individually.Decode(frame, cursor, context);
                        OptionalindividuallySignalled = individually;
                        break;
                }
            }


            /// <summary>
            /// If the UE is to get the uplink DPCCH power control info from System Information Block type 5 or type 6, the element individuallySignalled shall not be present.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagbroadcast_UL_OL_PC_info
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagindividuallySignalled
            {
                public byte _choice_6 { get; internal set; }
                public Tagtdd384 Optionaltdd384 { get; internal set; }
                public Tagtdd128 Optionaltdd128 { get;  internal set; }
                public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get;  internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // constrained whole number
                    switch (_choice_6)
                    {
                        case 0: // 384
                            Tagtdd384 tdd384 = new Tagtdd384();
                            tdd384.Decode(frame, cursor, context);
                            Optionaltdd384 = tdd384;
                            break;
                        case 1: // 128
                            Tagtdd128 tdd128 = new Tagtdd128();
                            tdd128.Decode(frame, cursor, context);
                            Optionaltdd128 = tdd128;
                            break;
                    }
                    IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power_Temp = new IePrimaryCCPCH_TX_Power();
                    primaryCCPCH_TX_Power_Temp.Decode(frame, cursor, context);
                    primaryCCPCH_TX_Power = primaryCCPCH_TX_Power_Temp;
                }


                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagtdd384
                {
                    public IeIndividualTS_InterferenceList individualTS_InterferenceList { get;  internal set; }
                    public IeConstantValue dpch_ConstantValue { get;  internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeIndividualTS_InterferenceList prIndividualTS_InterferenceList = new IeIndividualTS_InterferenceList();
                        prIndividualTS_InterferenceList.Decode(frame, cursor, context);
                        individualTS_InterferenceList = prIndividualTS_InterferenceList;

                        IeConstantValue pdpch_ConstantValue = new IeConstantValue();
                        pdpch_ConstantValue.Decode(frame, cursor, context);
                        dpch_ConstantValue = pdpch_ConstantValue;
                    }

                }


                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagtdd128
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get;  internal set; }
                    public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }
                    public IeTPC_StepSizeTDD tpc_StepSize { get;  internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap BitmaptddTemp = new IeAsn1OptionalBitmap();
                        BitmaptddTemp.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagstdd128 = BitmaptddTemp;

                        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                        {
                            BEACON_PL_Est beaconPLEstTemp = default(BEACON_PL_Est);
                            OptionalbeaconPLEst = beaconPLEstTemp;
                        }

                        IeTPC_StepSizeTDD TPCStepSize_Temp = new IeTPC_StepSizeTDD();
                        TPCStepSize_Temp.Decode(frame, cursor, context);
                        tpc_StepSize = TPCStepSize_Temp;
                    }
                }
            }
        }
    }
}
