using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent2c_r6 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHysteresisInterFreq hysteresis { get; internal set; }
        public TimeToTrigger timeToTrigger { get; internal set; }
        public IeReportingCellStatus OptionalreportingCellStatus { get; internal set; }
        public IeNonUsedFreqParameterList_r6 OptionalnonUsedFreqParameterList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            IeHysteresisInterFreq hysteresis_tmp = new IeHysteresisInterFreq();
            hysteresis_tmp.Decode(frame, cursor, context);
            hysteresis = hysteresis_tmp;
            int timeToTrigger_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
            timeToTrigger = (TimeToTrigger)timeToTrigger_tmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeReportingCellStatus OptionalreportingCellStatus_tmp = new IeReportingCellStatus();
                OptionalreportingCellStatus_tmp.Decode(frame, cursor, context);
                OptionalreportingCellStatus = OptionalreportingCellStatus_tmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeNonUsedFreqParameterList_r6 OptionalnonUsedFreqParameterList_tmp = new IeNonUsedFreqParameterList_r6();
                OptionalnonUsedFreqParameterList_tmp.Decode(frame, cursor, context);
                OptionalnonUsedFreqParameterList = OptionalnonUsedFreqParameterList_tmp;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSFN_SFN_ObsTimeDifference2 {
        public UInt16 SFN_SFN_ObsTimeDifference2 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            SFN_SFN_ObsTimeDifference2 = frame.Data.ToUInt16BigEndian(cursor);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSFN_SFN_ObsTimeDifference1 {
        public System.UInt32 SFN_SFN_ObsTimeDifference1 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            SFN_SFN_ObsTimeDifference1 = frame.Data.ToUInt32BigEndian(cursor, 24);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDGANSSSignalInformation_v920ext {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UDREGrowthRate? OptionaludreGrowthRate { get; internal set; }
        public UDREValidityTime? OptionaludreValidityTime { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                int OptionaludreGrowthRate_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 3);
                OptionaludreGrowthRate = (UDREGrowthRate)OptionaludreGrowthRate_tmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                int OptionaludreValidityTime_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 3);
                OptionaludreValidityTime = (UDREValidityTime)OptionaludreValidityTime_tmp;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeALM_ECEFsbasAlmanacSet {
        public IeGANSS_SAT_Info_Almanac_SBASecefList sat_info_SBASecefList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeGANSS_SAT_Info_Almanac_SBASecefList sat_info_SBASecefList_tmp = new IeGANSS_SAT_Info_Almanac_SBASecefList();
            sat_info_SBASecefList_tmp.Decode(frame, cursor, context);
            sat_info_SBASecefList = sat_info_SBASecefList_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBCC {
        public Byte BCC { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            BCC = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyInfoFDD {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUARFCN Optionaluarfcn_UL { get; internal set; }
        public IeUARFCN uarfcn_DL { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUARFCN Optionaluarfcn_UL_tmp = new IeUARFCN();
                Optionaluarfcn_UL_tmp.Decode(frame, cursor, context);
                Optionaluarfcn_UL = Optionaluarfcn_UL_tmp;
            }
            IeUARFCN uarfcn_DL_tmp = new IeUARFCN();
            uarfcn_DL_tmp.Decode(frame, cursor, context);
            uarfcn_DL = uarfcn_DL_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGanssNavigationModelAdditionalData {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UInt16 ganssWeek { get; internal set; }
        public Byte ganssToe { get; internal set; }
        public Byte t_toeLimit { get; internal set; }
        public IeSatellitesListRelatedDataList OptionalsatellitesListRelatedDataList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            ganssWeek = (UInt16)frame.Data.ToUInt32BigEndian(cursor, 12);
            ganssToe = frame.Data.ToByteBigEndian(cursor);
            t_toeLimit = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeSatellitesListRelatedDataList OptionalsatellitesListRelatedDataList_tmp = new IeSatellitesListRelatedDataList();
                OptionalsatellitesListRelatedDataList_tmp.Decode(frame, cursor, context);
                OptionalsatellitesListRelatedDataList = OptionalsatellitesListRelatedDataList_tmp;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_AGCH_Individual {
        public Byte tS_number { get; internal set; }
        public DL_TS_ChannelisationCode channelisation_code { get; internal set; }
        public IeMidambleShiftAndBurstType_EDCH midambleShiftAndBurstType { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            tS_number = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            int channelisation_code_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
            channelisation_code = (DL_TS_ChannelisationCode)channelisation_code_tmp;
            IeMidambleShiftAndBurstType_EDCH midambleShiftAndBurstType_tmp = new IeMidambleShiftAndBurstType_EDCH();
            midambleShiftAndBurstType_tmp.Decode(frame, cursor, context);
            midambleShiftAndBurstType = midambleShiftAndBurstType_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SICH_Configuration_TDD384 {
        public IeTimeslotNumber timeslotNumber { get; internal set; }
        public DL_TS_ChannelisationCode channelisationCode { get; internal set; }
        public Byte _choice_2 { get; internal set; }
        public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }
        public MidambleConfigurationBurstType1and3 midambleconfiguration { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeTimeslotNumber timeslotNumber_tmp = new IeTimeslotNumber();
            timeslotNumber_tmp.Decode(frame, cursor, context);
            timeslotNumber = timeslotNumber_tmp;
            int channelisationCode_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
            channelisationCode = (DL_TS_ChannelisationCode)channelisationCode_tmp;
            _choice_2 = (Byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2) {
                case 0:
                    TagdefaultMidamble OptionaldefaultMidamble_tmp = new TagdefaultMidamble();
                    OptionaldefaultMidamble_tmp.Decode(frame, cursor, context);
                    OptionaldefaultMidamble = OptionaldefaultMidamble_tmp;
                    break;
                case 1:
                    IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift_tmp = new IeMidambleShiftLong();
                    OptionalueSpecificMidamblemidambleShift_tmp.Decode(frame, cursor, context);
                    OptionalueSpecificMidamblemidambleShift = OptionalueSpecificMidamblemidambleShift_tmp;
                    break;
            }
            int midambleconfiguration_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 2);
            midambleconfiguration = (MidambleConfigurationBurstType1and3)midambleconfiguration_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEvent {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public const byte e1a = 0, e1b = 1, e1c = 2, e1d = 3, e1e = 4, e1f = 5, e1g = 6, e1h = 7, e1i = 8;
        public Byte _choice_2 { get; internal set; }
        public IeEvent1a Optionale1a { get; internal set; }
        public IeEvent1b Optionale1b { get; internal set; }
        public IeEvent1c Optionale1c { get; internal set; }
        public Tage1d Optionale1d { get; internal set; }
        public IeEvent1e Optionale1e { get; internal set; }
        public IeEvent1f Optionale1f { get; internal set; }
        public Tage1g Optionale1g { get; internal set; }
        public IeThresholdUsedFrequency Optionale1h { get; internal set; }
        public IeThresholdUsedFrequency Optionale1i { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage1d {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage1g {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            switch (_choice_2) {
                case 0:
                    IeEvent1a Optionale1a_tmp = new IeEvent1a();
                    Optionale1a_tmp.Decode(frame, cursor, context);
                    Optionale1a = Optionale1a_tmp;
                    break;
                case 1:
                    IeEvent1b Optionale1b_tmp = new IeEvent1b();
                    Optionale1b_tmp.Decode(frame, cursor, context);
                    Optionale1b = Optionale1b_tmp;
                    break;
                case 2:
                    IeEvent1c Optionale1c_tmp = new IeEvent1c();
                    Optionale1c_tmp.Decode(frame, cursor, context);
                    Optionale1c = Optionale1c_tmp;
                    break;
                case 3:
                    Tage1d Optionale1d_tmp = new Tage1d();
                    Optionale1d_tmp.Decode(frame, cursor, context);
                    Optionale1d = Optionale1d_tmp;
                    break;
                case 4:
                    IeEvent1e Optionale1e_tmp = new IeEvent1e();
                    Optionale1e_tmp.Decode(frame, cursor, context);
                    Optionale1e = Optionale1e_tmp;
                    break;
                case 5:
                    IeEvent1f Optionale1f_tmp = new IeEvent1f();
                    Optionale1f_tmp.Decode(frame, cursor, context);
                    Optionale1f = Optionale1f_tmp;
                    break;
                case 6:
                    Tage1g Optionale1g_tmp = new Tage1g();
                    Optionale1g_tmp.Decode(frame, cursor, context);
                    Optionale1g = Optionale1g_tmp;
                    break;
                case 7:
                    IeThresholdUsedFrequency Optionale1h_tmp = new IeThresholdUsedFrequency();
                    Optionale1h_tmp.Decode(frame, cursor, context);
                    Optionale1h = Optionale1h_tmp;
                    break;
                case 8:
                    IeThresholdUsedFrequency Optionale1i_tmp = new IeThresholdUsedFrequency();
                    Optionale1i_tmp.Decode(frame, cursor, context);
                    Optionale1i = Optionale1i_tmp;
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeslotISCP {
        public Byte TimeslotISCP { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            TimeslotISCP = (Byte)frame.Data.ToUInt32BigEndian(cursor, 7);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAP_Signature {
        public Byte AP_Signature { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            AP_Signature = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourQuality {
        public IeUE_Positioning_OTDOA_Quality ue_Positioning_OTDOA_Quality { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeUE_Positioning_OTDOA_Quality ue_Positioning_OTDOA_Quality_tmp = new IeUE_Positioning_OTDOA_Quality();
            ue_Positioning_OTDOA_Quality_tmp.Decode(frame, cursor, context);
            ue_Positioning_OTDOA_Quality = ue_Positioning_OTDOA_Quality_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_LogicalChannelMappingList {
        public Byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeDL_LogicalChannelMapping> m__sequence_1;
        public ReadOnlyCollection<IeDL_LogicalChannelMapping> _sequence_1 {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeDL_LogicalChannelMapping>(new List<IeDL_LogicalChannelMapping>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _sequence_1_size = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 1) + 1);
            var _sequence_1_temp = new List<IeDL_LogicalChannelMapping>(_sequence_1_size > 2 ? 2 : _sequence_1_size);
            for (UInt32 _sequence_1_loops = 0; _sequence_1_loops < 2 && _sequence_1_loops < _sequence_1_size; _sequence_1_loops++) {
                var _sequence_1_item = new IeDL_LogicalChannelMapping();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1_temp.Add(_sequence_1_item);
            }
            _sequence_1 = new ReadOnlyCollection<IeDL_LogicalChannelMapping>(_sequence_1_temp);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_renbebex_AddReconfReordQ_r9 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMAC_renbebex_QueueId mac_renbebex_QueueId { get; internal set; }
        public T1_ReleaseTimer reorderingReleaseTimer { get; internal set; }
        public Treset_ResetTimer? OptionalreorderingResetTimer { get; internal set; }
        public MAC_hs_WindowSize_r9 mac_renbebexWindowSize { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            IeMAC_renbebex_QueueId mac_renbebex_QueueId_tmp = new IeMAC_renbebex_QueueId();
            mac_renbebex_QueueId_tmp.Decode(frame, cursor, context);
            mac_renbebex_QueueId = mac_renbebex_QueueId_tmp;
            int reorderingReleaseTimer_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
            reorderingReleaseTimer = (T1_ReleaseTimer)reorderingReleaseTimer_tmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                int OptionalreorderingResetTimer_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 2);
                OptionalreorderingResetTimer = (Treset_ResetTimer)OptionalreorderingResetTimer_tmp;
            }
            int mac_renbebexWindowSize_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
            mac_renbebexWindowSize = (MAC_hs_WindowSize_r9)mac_renbebexWindowSize_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RLC_Mode_r6 {
        public Byte _choice_2 { get; internal set; }
        public IeDL_AM_RLC_Mode_r5 Optionaldl_AM_RLC_Mode { get; internal set; }
        public IeDL_UM_RLC_Mode_r6 Optionaldl_UM_RLC_Mode { get; internal set; }
        public IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (Byte)frame.Data.ToUInt32BigEndian(cursor, 2);
            switch (_choice_2) {
                case 0:
                    IeDL_AM_RLC_Mode_r5 Optionaldl_AM_RLC_Mode_tmp = new IeDL_AM_RLC_Mode_r5();
                    Optionaldl_AM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_AM_RLC_Mode = Optionaldl_AM_RLC_Mode_tmp;
                    break;
                case 1:
                    IeDL_UM_RLC_Mode_r6 Optionaldl_UM_RLC_Mode_tmp = new IeDL_UM_RLC_Mode_r6();
                    Optionaldl_UM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_UM_RLC_Mode = Optionaldl_UM_RLC_Mode_tmp;
                    break;
                case 2:
                    IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode_tmp = new IeDL_TM_RLC_Mode();
                    Optionaldl_TM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_TM_RLC_Mode = Optionaldl_TM_RLC_Mode_tmp;
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RLC_Mode_r5 {
        public Byte _choice_2 { get; internal set; }
        public IeDL_AM_RLC_Mode_r5 Optionaldl_AM_RLC_Mode { get; internal set; }
        public IeDL_UM_RLC_Mode_r5 Optionaldl_UM_RLC_Mode { get; internal set; }
        public IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (Byte)frame.Data.ToUInt32BigEndian(cursor, 2);
            switch (_choice_2) {
                case 0:
                    IeDL_AM_RLC_Mode_r5 Optionaldl_AM_RLC_Mode_tmp = new IeDL_AM_RLC_Mode_r5();
                    Optionaldl_AM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_AM_RLC_Mode = Optionaldl_AM_RLC_Mode_tmp;
                    break;
                case 1:
                    IeDL_UM_RLC_Mode_r5 Optionaldl_UM_RLC_Mode_tmp = new IeDL_UM_RLC_Mode_r5();
                    Optionaldl_UM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_UM_RLC_Mode = Optionaldl_UM_RLC_Mode_tmp;
                    break;
                case 2:
                    IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode_tmp = new IeDL_TM_RLC_Mode();
                    Optionaldl_TM_RLC_Mode_tmp.Decode(frame, cursor, context);
                    Optionaldl_TM_RLC_Mode = Optionaldl_TM_RLC_Mode_tmp;
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRestrictedTrCH {
        public DL_TrCH_Type dl_restrictedTrCh_Type { get; internal set; }
        public IeTransportChannelIdentity restrictedDL_TrCH_Identity { get; internal set; }
        public IeAllowedTFI_List allowedTFIList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            int dl_restrictedTrCh_Type_tmp = (Int32)frame.Data.ToUInt32BigEndian(cursor, 1);
            dl_restrictedTrCh_Type = (DL_TrCH_Type)dl_restrictedTrCh_Type_tmp;
            IeTransportChannelIdentity restrictedDL_TrCH_Identity_tmp = new IeTransportChannelIdentity();
            restrictedDL_TrCH_Identity_tmp.Decode(frame, cursor, context);
            restrictedDL_TrCH_Identity = restrictedDL_TrCH_Identity_tmp;
            IeAllowedTFI_List allowedTFIList_tmp = new IeAllowedTFI_List();
            allowedTFIList_tmp.Decode(frame, cursor, context);
            allowedTFIList = allowedTFIList_tmp;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_HICH_RGCH_SignatureSequence {
        public Byte E_HICH_RGCH_SignatureSequence { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            E_HICH_RGCH_SignatureSequence = (Byte)frame.Data.ToUInt32BigEndian(cursor, 6);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSibOFF_List {
        public Byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<SibOFF> m__sequence_1;
        public ReadOnlyCollection<SibOFF> _sequence_1 {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<SibOFF>(new List<SibOFF>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _sequence_1_size = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 4) + 1);
            var _sequence_1_temp = new List<SibOFF>(_sequence_1_size > 15 ? 15 : _sequence_1_size);
            for (UInt32 _sequence_1_loops = 0; _sequence_1_loops < 15 && _sequence_1_loops < _sequence_1_size; _sequence_1_loops++) {
                int _sequence_1_item = (Int32)frame.Data.ToUInt32BigEndian(cursor, 4);
                _sequence_1_temp.Add((SibOFF)_sequence_1_item);
            }
            _sequence_1 = new ReadOnlyCollection<SibOFF>(_sequence_1_temp);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDeltaRRC {
        public SByte DeltaRRC { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            DeltaRRC = (SByte)((Byte)frame.Data.ToUInt32BigEndian(cursor, 4) - 7);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConstantValue {
        public SByte ConstantValue { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            ConstantValue = (SByte)((Byte)frame.Data.ToUInt32BigEndian(cursor, 5) - 35);
        }
    }
}
