using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v7f0ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v7f0ext Optionalue_RadioAccessCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_RadioAccessCapability2 = new IeUE_RadioAccessCapability_v7f0ext();
                Optionalue_RadioAccessCapability2.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability = Optionalue_RadioAccessCapability2;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v4b0ext
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePDCP_Capability_r4_ext pdcp_Capability_r4_ext { get; internal set; }
        public IeUE_RadioAccessCapability_v4b0ext.Tagtdd_CapabilityExt Optionaltdd_CapabilityExt { get; internal set; }
        public AccessStratumReleaseIndicator? OptionalaccessStratumReleaseIndicator { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            var pdcp_Capability_r4_ext2 = new IePDCP_Capability_r4_ext();
            pdcp_Capability_r4_ext2.Decode(frame, cursor, context);
            this.pdcp_Capability_r4_ext = pdcp_Capability_r4_ext2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaltdd_CapabilityExt2 = new IeUE_RadioAccessCapability_v4b0ext.Tagtdd_CapabilityExt();
                Optionaltdd_CapabilityExt2.Decode(frame, cursor, context);
                this.Optionaltdd_CapabilityExt = Optionaltdd_CapabilityExt2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int OptionalaccessStratumReleaseIndicator2;
                OptionalaccessStratumReleaseIndicator2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.OptionalaccessStratumReleaseIndicator = (AccessStratumReleaseIndicator)OptionalaccessStratumReleaseIndicator2;
            }
        }

        [Serializable]
        [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_CapabilityExt
        {
            public IeRF_Capability_r4_ext rf_Capability { get; internal set; }
            public IePhysicalChannelCapability_LCR_r4 physicalChannelCapability_LCR { get; internal set; }
            public IeMeasurementCapability_r4_ext measurementCapability_r4_ext { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var rf_Capability2 = new IeRF_Capability_r4_ext();
                rf_Capability2.Decode(frame, cursor, context);
                this.rf_Capability = rf_Capability2;
                var physicalChannelCapability_LCR2 = new IePhysicalChannelCapability_LCR_r4();
                physicalChannelCapability_LCR2.Decode(frame, cursor, context);
                this.physicalChannelCapability_LCR = physicalChannelCapability_LCR2;
                var measurementCapability_r4_ext2 = new IeMeasurementCapability_r4_ext();
                measurementCapability_r4_ext2.Decode(frame, cursor, context);
                this.measurementCapability_r4_ext = measurementCapability_r4_ext2;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedWaitTime
    {
        public ushort ExtendedWaitTime { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ExtendedWaitTime = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + 1);
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeCellDCHMeasOccasionInfo_TDD128_r9
    {
        private ReadOnlyCollection<IeCellDCHMeasOccasionPattern_LCR> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCellDCHMeasOccasionPattern_LCR> _sequence_1
        {
            get 
            {
                return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeCellDCHMeasOccasionPattern_LCR>(new List<IeCellDCHMeasOccasionPattern_LCR>()));
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeCellDCHMeasOccasionPattern_LCR> __sequence_1_list = new List<IeCellDCHMeasOccasionPattern_LCR>((_sequence_1_size > 5) ? 5 : _sequence_1_size);
            for (int __sequence_1_index = 0; __sequence_1_index < 5 && __sequence_1_index < _sequence_1_size; __sequence_1_index++)
            {
                var __sequence_1_element = new IeCellDCHMeasOccasionPattern_LCR();
                __sequence_1_element.Decode(frame, cursor, context);
                __sequence_1_list.Add(__sequence_1_element);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellDCHMeasOccasionPattern_LCR>(__sequence_1_list);
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ChannelRequirementWithCPCH_SetID_r5
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_DPCH_Info_r5 Optionalul_DPCH_Info { get; internal set; }
        public IeCPCH_SetInfo Optionaldummy1 { get; internal set; }
        public IeCPCH_SetID Optionaldummy2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    var Optionalul_DPCH_Info2 = new IeUL_DPCH_Info_r5();
                    Optionalul_DPCH_Info2.Decode(frame, cursor, context);
                    this.Optionalul_DPCH_Info = Optionalul_DPCH_Info2;
                    break;
                case 1:
                    var Optionaldummy12 = new IeCPCH_SetInfo();
                    Optionaldummy12.Decode(frame, cursor, context);
                    this.Optionaldummy1 = Optionaldummy12;
                    break;
                case 2:
                    var Optionaldummy22 = new IeCPCH_SetID();
                    Optionaldummy22.Decode(frame, cursor, context);
                    this.Optionaldummy2 = Optionaldummy22;
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType1_v3a0ext_IEs
    {
        public IeUE_ConnTimersAndConstants_v3a0ext ue_ConnTimersAndConstants_v3a0ext { get; internal set; }
        public IeUE_IdleTimersAndConstants_v3a0ext ue_IdleTimersAndConstants_v3a0ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ue_ConnTimersAndConstants_v3a0ext2 = new IeUE_ConnTimersAndConstants_v3a0ext();
            ue_ConnTimersAndConstants_v3a0ext2.Decode(frame, cursor, context);
            this.ue_ConnTimersAndConstants_v3a0ext = ue_ConnTimersAndConstants_v3a0ext2;
            var ue_IdleTimersAndConstants_v3a0ext2 = new IeUE_IdleTimersAndConstants_v3a0ext();
            ue_IdleTimersAndConstants_v3a0ext2.Decode(frame, cursor, context);
            this.ue_IdleTimersAndConstants_v3a0ext = ue_IdleTimersAndConstants_v3a0ext2;
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ChannelRequirementWithCPCH_SetID_r4
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_DPCH_Info_r4 Optionalul_DPCH_Info { get; internal set; }
        public IeCPCH_SetInfo Optionaldummy1 { get; internal set; }
        public IeCPCH_SetID Optionaldummy2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    var Optionalul_DPCH_Info2 = new IeUL_DPCH_Info_r4();
                    Optionalul_DPCH_Info2.Decode(frame, cursor, context);
                    this.Optionalul_DPCH_Info = Optionalul_DPCH_Info2;
                    break;
                case 1:
                    var Optionaldummy12 = new IeCPCH_SetInfo();
                    Optionaldummy12.Decode(frame, cursor, context);
                    this.Optionaldummy1 = Optionaldummy12;
                    break;
                case 2:
                    var Optionaldummy22 = new IeCPCH_SetID();
                    Optionaldummy22.Decode(frame, cursor, context);
                    this.Optionaldummy2 = Optionaldummy22;
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationReconfigList
    {
        private ReadOnlyCollection<IeRB_InformationReconfig> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeRB_InformationReconfig> _sequence_1
        {
            get 
            {
                return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig>(new List<IeRB_InformationReconfig>()));
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeRB_InformationReconfig> __sequence_1_list = new List<IeRB_InformationReconfig>((_sequence_1_size > 32) ? 32 : _sequence_1_size);
            for (int __sequence_1_index = 0; __sequence_1_index < 32 && __sequence_1_index < _sequence_1_size; __sequence_1_index++)
            {
                var __sequence_1_element = new IeRB_InformationReconfig();
                __sequence_1_element.Decode(frame, cursor, context);
                __sequence_1_list.Add(__sequence_1_element);
            }
            _sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig>(__sequence_1_list);
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeCSICH_PowerOffset
    {
        public sbyte CSICH_PowerOffset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CSICH_PowerOffset = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 10);
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType15bis_va40ext_IEs
    {
        public IeUE_Positioning_GANSS_ReferenceTime_va40ext ue_positioning_GANSS_ReferenceTime { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ue_positioning_GANSS_ReferenceTime2 = new IeUE_Positioning_GANSS_ReferenceTime_va40ext();
            ue_positioning_GANSS_ReferenceTime2.Decode(frame, cursor, context);
            this.ue_positioning_GANSS_ReferenceTime = ue_positioning_GANSS_ReferenceTime2;
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType16_v770ext_IEs
    {
        public IePreDefRadioConfiguration_v770ext preDefinedRadioConfiguration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var preDefinedRadioConfiguration2 = new IePreDefRadioConfiguration_v770ext();
            preDefinedRadioConfiguration2.Decode(frame, cursor, context);
            this.preDefinedRadioConfiguration = preDefinedRadioConfiguration2;
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v690ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_SecurityInformation2 Optionalue_SecurityInformation2 { get; internal set; }
        public IeUE_RadioAccessCapabilityComp_ext Optionalue_RadioAccessCapabilityComp { get; internal set; }
        public IeUE_RadioAccessCapabilityComp2 ue_RadioAccessCapabilityComp2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_SecurityInformation22 = new IeUE_SecurityInformation2();
                Optionalue_SecurityInformation22.Decode(frame, cursor, context);
                this.Optionalue_SecurityInformation2 = Optionalue_SecurityInformation22;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalue_RadioAccessCapabilityComp2 = new IeUE_RadioAccessCapabilityComp_ext();
                Optionalue_RadioAccessCapabilityComp2.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapabilityComp = Optionalue_RadioAccessCapabilityComp2;
            }
            var ue_RadioAccessCapabilityComp22 = new IeUE_RadioAccessCapabilityComp2();
            ue_RadioAccessCapabilityComp22.Decode(frame, cursor, context);
            this.ue_RadioAccessCapabilityComp2 = ue_RadioAccessCapabilityComp22;
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRequest_va40ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRCConnectionRequest_va40ext_IEs.TagsupportOfMoreThanTwoCellsOrMIMO4x4 OptionalsupportOfMoreThanTwoCellsOrMIMO4x4 { get; internal set; }
        public IeDummyIE OptionalsupportOf1stFrequencyBand { get; internal set; }
        public IeDummyIE OptionalsupportOf2ndFrequencyBand { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalsupportOfMoreThanTwoCellsOrMIMO4x42 = new IeRRCConnectionRequest_va40ext_IEs.TagsupportOfMoreThanTwoCellsOrMIMO4x4();
                OptionalsupportOfMoreThanTwoCellsOrMIMO4x42.Decode(frame, cursor, context);
                this.OptionalsupportOfMoreThanTwoCellsOrMIMO4x4 = OptionalsupportOfMoreThanTwoCellsOrMIMO4x42;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionalsupportOf1stFrequencyBand2 = new IeDummyIE();
                OptionalsupportOf1stFrequencyBand2.Decode(frame, cursor, context);
                this.OptionalsupportOf1stFrequencyBand = OptionalsupportOf1stFrequencyBand2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var OptionalsupportOf2ndFrequencyBand2 = new IeDummyIE();
                OptionalsupportOf2ndFrequencyBand2.Decode(frame, cursor, context);
                this.OptionalsupportOf2ndFrequencyBand = OptionalsupportOf2ndFrequencyBand2;
            }
        }

        [Serializable]
        [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
        public class TagsupportOfMoreThanTwoCellsOrMIMO4x4
        {
            public byte supportOfMoreThanTwoCellsOrMIMO4x4 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                supportOfMoreThanTwoCellsOrMIMO4x4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_v6b0ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_HSPA_Identities_r6 Optionalue_hspa_identities { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_hspa_identities2 = new IeUE_HSPA_Identities_r6();
                Optionalue_hspa_identities2.Decode(frame, cursor, context);
                this.Optionalue_hspa_identities = Optionalue_hspa_identities2;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_MICHConfigurationInfo_v770ext
    {
        public byte _choice_2 { get; internal set; }
        public IeMidambleShiftAndBurstType_r7 Optionaltdd384midambleShiftAndBurstType { get; internal set; }
        public IeMidambleShiftAndBurstType_VHCR Optionaltdd768midambleShiftAndBurstType { get; internal set; }
        public IeMBMS_MICHConfigurationInfo_v770ext.Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    var Optionaltdd384midambleShiftAndBurstType2 = new IeMidambleShiftAndBurstType_r7();
                    Optionaltdd384midambleShiftAndBurstType2.Decode(frame, cursor, context);
                    this.Optionaltdd384midambleShiftAndBurstType = Optionaltdd384midambleShiftAndBurstType2;
                    break;
                case 1:
                    var Optionaltdd768midambleShiftAndBurstType2 = new IeMidambleShiftAndBurstType_VHCR();
                    Optionaltdd768midambleShiftAndBurstType2.Decode(frame, cursor, context);
                    this.Optionaltdd768midambleShiftAndBurstType = Optionaltdd768midambleShiftAndBurstType2;
                    break;
                case 2:
                    var Optionaltdd1282 = new IeMBMS_MICHConfigurationInfo_v770ext.Tagtdd128();
                    Optionaltdd1282.Decode(frame, cursor, context);
                    this.Optionaltdd128 = Optionaltdd1282;
                    break;
                default:
                    break;
            }
        }

        [Serializable]
        [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            /// <summary> Bitmap of optional flags. </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public TimeSlotLCR_ext? OptionalmbsfnSpecialTimeSlot { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagstdd1282 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd1282.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd1282;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    int OptionalmbsfnSpecialTimeSlot2;
                    OptionalmbsfnSpecialTimeSlot2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.OptionalmbsfnSpecialTimeSlot = (TimeSlotLCR_ext)OptionalmbsfnSpecialTimeSlot2;
                }
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInfoList
    {
        public byte _choice_2 { get; internal set; }
        public IeLoggedMeasInfoList_FDD OptionalfddloggedMeasInfoList { get; internal set; }
        public IeLoggedMeasInfoList_TDD128 OptionaltddloggedMeasInfoList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var OptionalfddloggedMeasInfoList2 = new IeLoggedMeasInfoList_FDD();
                    OptionalfddloggedMeasInfoList2.Decode(frame, cursor, context);
                    this.OptionalfddloggedMeasInfoList = OptionalfddloggedMeasInfoList2;
                    break;
                case 1:
                    var OptionaltddloggedMeasInfoList2 = new IeLoggedMeasInfoList_TDD128();
                    OptionaltddloggedMeasInfoList2.Decode(frame, cursor, context);
                    this.OptionaltddloggedMeasInfoList = OptionaltddloggedMeasInfoList2;
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v4d0ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public RadioFrequencyBandTDDList? Optionaltdd128_RF_Capability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int Optionaltdd128_RF_Capability2;
                Optionaltdd128_RF_Capability2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.Optionaltdd128_RF_Capability = (RadioFrequencyBandTDDList)Optionaltdd128_RF_Capability2;
            }
        }
    }
    /// <summary>
    /// By specification IE is a representation of parameters from SDL.
    /// </summary>
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType15_v4b0ext_IEs
    {
        /// <summary> Bitmap of optional flags. </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_IPDL_Parameters_TDD_r4_ext Optionalup_Ipdl_Parameters_TDD { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags2 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags2.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags2;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalup_Ipdl_Parameters_TDD2 = new IeUE_Positioning_IPDL_Parameters_TDD_r4_ext();
                Optionalup_Ipdl_Parameters_TDD2.Decode(frame, cursor, context);
                this.Optionalup_Ipdl_Parameters_TDD = Optionalup_Ipdl_Parameters_TDD2;
            }
        }
    }
}
