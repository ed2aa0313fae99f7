using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_ReportCriteria_r7
    {
        public byte _choice_2 { get; internal set; } = 0;
        public IeUE_Positioning_EventParamList_r7 Optionalue_positioning_ReportingCriteria { get; internal set; } = null;
        public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria { get; internal set; } = null;
        public TagnoReporting OptionalnoReporting { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte)0:
                    IeUE_Positioning_EventParamList_r7 ue_positioning_ReportingCriteria = new IeUE_Positioning_EventParamList_r7();
                    ue_positioning_ReportingCriteria.Decode(frame, cursor, context);
                    Optionalue_positioning_ReportingCriteria = ue_positioning_ReportingCriteria;
                    break;
                case (byte)1:
                    IePeriodicalReportingCriteria periodicalReportingCriteria = new IePeriodicalReportingCriteria();
                    periodicalReportingCriteria.Decode(frame, cursor, context);
                    OptionalperiodicalReportingCriteria = periodicalReportingCriteria;
                    break;
                case (byte)2:
                    TagnoReporting noReporting = new TagnoReporting();
                    noReporting.Decode(frame, cursor, context);
                    OptionalnoReporting = noReporting;
                    break;
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnoReporting
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioFrequencyBandTDDextList
    {
        public byte _sequence_1_size { get; internal set; } = 0;
        private ReadOnlyCollection<RadioFrequencyBandTDDext> m__sequence_1 = null;
        public ReadOnlyCollection<RadioFrequencyBandTDDext> _sequence_1 {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<RadioFrequencyBandTDDext>(new List<RadioFrequencyBandTDDext>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<RadioFrequencyBandTDDext> c_1 = new List<RadioFrequencyBandTDDext>(_sequence_1_size > 16 ? 16 : (int)_sequence_1_size);
            for (int i = 0; i < (_sequence_1_size > 16 ? 16 : _sequence_1_size); i++)
            {
                int td = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                c_1.Add((RadioFrequencyBandTDDext)td);
            }
            _sequence_1 = new ReadOnlyCollection<RadioFrequencyBandTDDext>(c_1);
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Capability_vb50ext
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } = null;
        public TotalRLC_AM_BufferSize_vb50ext? OptionaltotalRLC_AM_BufferSize { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int totalRLC_AM_BufferSize = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionaltotalRLC_AM_BufferSize = (TotalRLC_AM_BufferSize_vb50ext)totalRLC_AM_BufferSize;
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCellSI_List_ECN0
    {
        public byte _sequence_1_size { get; internal set; } = 0;
        private ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0> m__sequence_1 = null;
        public ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0> _sequence_1 {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0>(new List<IeNewIntraFreqCellSI_ECN0>())); }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeNewIntraFreqCellSI_ECN0> c_1 = new List<IeNewIntraFreqCellSI_ECN0>(_sequence_1_size > 32 ? 32 : (int)_sequence_1_size);
            for (int i = 0; i < (_sequence_1_size > 32 ? 32 : _sequence_1_size); i++)
            {
                IeNewIntraFreqCellSI_ECN0 ie = new IeNewIntraFreqCellSI_ECN0();
                ie.Decode(frame, cursor, context);
                c_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCellSI_ECN0>(c_1);
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSTimeModelsList_va40ext
    {
        public byte _sequence_1_size { get; internal set; } = 0;
        private ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext> m__sequence_1 = null;
        public ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext> _sequence_1 {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext>(new List<IeUE_Positioning_GANSS_TimeModel_va40ext>())); }
            internal set { m__sequence_1 = value; }
        } 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeUE_Positioning_GANSS_TimeModel_va40ext> c_1 = new List<IeUE_Positioning_GANSS_TimeModel_va40ext>(_sequence_1_size > 7 ? 7 : (int)_sequence_1_size);
            for (int i = 0; i < (_sequence_1_size > 7 ? 7 : _sequence_1_size); i++)
            {
                IeUE_Positioning_GANSS_TimeModel_va40ext ie = new IeUE_Positioning_GANSS_TimeModel_va40ext();
                ie.Decode(frame, cursor, context);
                c_1.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext>(c_1);
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInterRATNeighbourMeas
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } = null;
        public IeLoggedMeasEUTRAFreqList OptionalloggedMeasEUTRAFreqList { get; internal set; } = null;
        public IeLoggedMeasGSMNeighbourCellsList OptionalloggedMeasGSMNeighbourCellsList { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasEUTRAFreqList loggedMeasEUTRAFreqList = new IeLoggedMeasEUTRAFreqList();
                loggedMeasEUTRAFreqList.Decode(frame, cursor, context);
                OptionalloggedMeasEUTRAFreqList = loggedMeasEUTRAFreqList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasGSMNeighbourCellsList loggedMeasGSMNeighbourCellsList = new IeLoggedMeasGSMNeighbourCellsList();
                loggedMeasGSMNeighbourCellsList.Decode(frame, cursor, context);
                OptionalloggedMeasGSMNeighbourCellsList = loggedMeasGSMNeighbourCellsList;
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoPerRL
    {
        public byte _choice_2 { get; internal set; } = 0;
        public Tagfdd Optionalfdd { get; internal set; } = null;
        public Tagtdd Optionaltdd { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:
                    Tagfdd fdd = new Tagfdd();
                    fdd.Decode(frame, cursor, context);
                    Optionalfdd = fdd;
                    break;
                case (byte)1:
                    Tagtdd tdd = new Tagtdd();
                    tdd.Decode(frame, cursor, context);
                    Optionaltdd = tdd;
                    break;
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; } = null;
            public PCPICH_UsageForChannelEst pCPICH_UsageForChannelEst { get; internal set; } = 0;
            public IeDPCH_FrameOffset dpch_FrameOffset { get; internal set; } = null;
            public IeSecondaryCPICH_Info OptionalsecondaryCPICH_Info { get; internal set; } = null;
            public IeDL_ChannelisationCodeList dl_ChannelisationCodeList { get; internal set; } = null;
            public IeTPC_CombinationIndex tpc_CombinationIndex { get; internal set; } = null;
            public SSDT_CellIdentity? Optionaldummy { get; internal set; } = null;
            public ClosedLoopTimingAdjMode? OptionalclosedLoopTimingAdjMode { get; internal set; } = null;
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags_fdd = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags_fdd.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlags_fdd;
                int pCPICH_UsageForChannelEstValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.pCPICH_UsageForChannelEst = (PCPICH_UsageForChannelEst)pCPICH_UsageForChannelEstValue;
                IeDPCH_FrameOffset dpch_FrameOffset = new IeDPCH_FrameOffset();
                dpch_FrameOffset.Decode(frame, cursor, context);
                this.dpch_FrameOffset = dpch_FrameOffset;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeSecondaryCPICH_Info secondaryCPICH_Info = new IeSecondaryCPICH_Info();
                    secondaryCPICH_Info.Decode(frame, cursor, context);
                    OptionalsecondaryCPICH_Info = secondaryCPICH_Info;
                }
                IeDL_ChannelisationCodeList dl_ChannelisationCodeList = new IeDL_ChannelisationCodeList();
                dl_ChannelisationCodeList.Decode(frame, cursor, context);
                this.dl_ChannelisationCodeList = dl_ChannelisationCodeList;
                IeTPC_CombinationIndex tpc_CombinationIndex = new IeTPC_CombinationIndex();
                tpc_CombinationIndex.Decode(frame, cursor, context);
                this.tpc_CombinationIndex = tpc_CombinationIndex;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    int dummy = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionaldummy = (SSDT_CellIdentity)dummy;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    int closedLoopTimingAdjMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OptionalclosedLoopTimingAdjMode = (ClosedLoopTimingAdjMode)closedLoopTimingAdjMode;
                }
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; } = null;
            public IeDL_CCTrChList Optionaldl_CCTrChListToEstablish { get; internal set; } = null;
            public IeDL_CCTrChListToRemove Optionaldl_CCTrChListToRemove { get; internal set; } = null;
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags_tdd = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags_tdd.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlags_tdd;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_CCTrChList dl_CCTrChListToEstablish = new IeDL_CCTrChList();
                    dl_CCTrChListToEstablish.Decode(frame, cursor, context);
                    Optionaldl_CCTrChListToEstablish = dl_CCTrChListToEstablish;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDL_CCTrChListToRemove dl_CCTrChListToRemove = new IeDL_CCTrChListToRemove();
                    dl_CCTrChListToRemove.Decode(frame, cursor, context);
                    Optionaldl_CCTrChListToRemove = dl_CCTrChListToRemove;
                }
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } = null;
        public IeHSDSCH_physical_layer_category OptionalhSDSCH_physical_layer_category { get; internal set; } = null;
        public IeMultiCarrier_HSDSCH_physical_layer_category OptionalmultiCarrier_physical_layer_category { get; internal set; } = null;
        public byte? Optionaltdd_edch_PhysicalLayerCategory { get; internal set; } = null; // (Size: 8)
        public DL_CapabilityWithSimultaneousHS_DSCHConfig? Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig { get; internal set; } = null;
        public Messages.SharedUtility.IeDummyIE OptionalsupportForCSVoiceoverHSPA { get; internal set; } = null;
        public TotalRLC_AM_BufferSize_r5_ext? OptionaltotalRLC_AM_BufferSize { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHSDSCH_physical_layer_category hSDSCH_physical_layer_category = new IeHSDSCH_physical_layer_category();
                hSDSCH_physical_layer_category.Decode(frame, cursor, context);
                OptionalhSDSCH_physical_layer_category = hSDSCH_physical_layer_category;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMultiCarrier_HSDSCH_physical_layer_category multiCarrier_physical_layer_category = new IeMultiCarrier_HSDSCH_physical_layer_category();
                multiCarrier_physical_layer_category.Decode(frame, cursor, context);
                OptionalmultiCarrier_physical_layer_category = multiCarrier_physical_layer_category;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionaltdd_edch_PhysicalLayerCategory = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1); // (Size: 8)
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int dl_CapabilityWithSimultaneousHS_DSCHConfig = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig = (DL_CapabilityWithSimultaneousHS_DSCHConfig)dl_CapabilityWithSimultaneousHS_DSCHConfig;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Messages.SharedUtility.IeDummyIE supportForCSVoiceoverHSPA = new Messages.SharedUtility.IeDummyIE();
                supportForCSVoiceoverHSPA.Decode(frame, cursor, context);
                OptionalsupportForCSVoiceoverHSPA = supportForCSVoiceoverHSPA;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                int totalRLC_AM_BufferSize = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                OptionaltotalRLC_AM_BufferSize = (TotalRLC_AM_BufferSize_r5_ext)totalRLC_AM_BufferSize;
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServing_HSDSCH_CellInformation_r9
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } = null;
        public IeDeltaACK OptionaldeltaACK { get; internal set; } = null;
        public IeDeltaNACK OptionaldeltaNACK { get; internal set; } = null;
        public IeHARQ_Preamble_Mode harq_Preamble_Mode { get; internal set; } = null;
        public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; } = null;
        public IeDL_HSPDSCH_Information_r9 Optionaldl_hspdsch_Information { get; internal set; } = null;
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; } = null;
        public Messages.SharedUtility.IeDummyIE Optionalmac_hsResetIndicator { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDeltaACK deltaACK = new IeDeltaACK();
                deltaACK.Decode(frame, cursor, context);
                OptionaldeltaACK = deltaACK;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDeltaNACK deltaNACK = new IeDeltaNACK();
                deltaNACK.Decode(frame, cursor, context);
                OptionaldeltaNACK = deltaNACK;
            }
            IeHARQ_Preamble_Mode harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
            harq_Preamble_Mode.Decode(frame, cursor, context);
            this.harq_Preamble_Mode = harq_Preamble_Mode;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
                primaryCPICH_Info.Decode(frame, cursor, context);
                OptionalprimaryCPICH_Info = primaryCPICH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDL_HSPDSCH_Information_r9 dl_hspdsch_Information = new IeDL_HSPDSCH_Information_r9();
                dl_hspdsch_Information.Decode(frame, cursor, context);
                Optionaldl_hspdsch_Information = dl_hspdsch_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeHARQ_Info_r7 harqInfo = new IeHARQ_Info_r7();
                harqInfo.Decode(frame, cursor, context);
                OptionalharqInfo = harqInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Messages.SharedUtility.IeDummyIE mac_hsResetIndicator = new Messages.SharedUtility.IeDummyIE();
                mac_hsResetIndicator.Decode(frame, cursor, context);
                Optionalmac_hsResetIndicator = mac_hsResetIndicator;
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServing_HSDSCH_CellInformation_r8
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } = null;
        public IeDeltaACK OptionaldeltaACK { get; internal set; } = null;
        public IeDeltaNACK OptionaldeltaNACK { get; internal set; } = null;
        public IeHARQ_Preamble_Mode harq_Preamble_Mode { get; internal set; } = null;
        public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; } = null;
        public IeDL_HSPDSCH_Information_r8 Optionaldl_hspdsch_Information { get; internal set; } = null;
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; } = null;
        public Messages.SharedUtility.IeDummyIE Optionalmac_hsResetIndicator { get; internal set; } = null;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDeltaACK deltaACK = new IeDeltaACK();
                deltaACK.Decode(frame, cursor, context);
                OptionaldeltaACK = deltaACK;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDeltaNACK deltaNACK = new IeDeltaNACK();
                deltaNACK.Decode(frame, cursor, context);
                OptionaldeltaNACK = deltaNACK;
            }
            IeHARQ_Preamble_Mode harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
            harq_Preamble_Mode.Decode(frame, cursor, context);
            this.harq_Preamble_Mode = harq_Preamble_Mode;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
                primaryCPICH_Info.Decode(frame, cursor, context);
                OptionalprimaryCPICH_Info = primaryCPICH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDL_HSPDSCH_Information_r8 dl_hspdsch_Information = new IeDL_HSPDSCH_Information_r8();
                dl_hspdsch_Information.Decode(frame, cursor, context);
                Optionaldl_hspdsch_Information = dl_hspdsch_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeHARQ_Info_r7 harqInfo = new IeHARQ_Info_r7();
                harqInfo.Decode(frame, cursor, context);
                OptionalharqInfo = harqInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Messages.SharedUtility.IeDummyIE mac_hsResetIndicator = new Messages.SharedUtility.IeDummyIE();
                mac_hsResetIndicator.Decode(frame, cursor, context);
                Optionalmac_hsResetIndicator = mac_hsResetIndicator;
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqReportCriteria_r11
    {
        public byte _choice_2 { get; internal set; } = 0;
        public IeIntraFreqReportingCriteria_r11 OptionalintraFreqReportingCriteria { get; internal set; } = null;
        public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; } = null;
        public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; } = null;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte)0:
                    IeIntraFreqReportingCriteria_r11 intraFreqReportingCriteria = new IeIntraFreqReportingCriteria_r11();
                    intraFreqReportingCriteria.Decode(frame, cursor, context);
                    OptionalintraFreqReportingCriteria = intraFreqReportingCriteria;
                    break;
                case (byte)1:
                    IePeriodicalWithReportingCellStatus periodicalReportingCriteria = new IePeriodicalWithReportingCellStatus();
                    periodicalReportingCriteria.Decode(frame, cursor, context);
                    OptionalperiodicalReportingCriteria = periodicalReportingCriteria;
                    break;
                case (byte)2:
                    IeReportingCellStatusOpt noReporting = new IeReportingCellStatusOpt();
                    noReporting.Decode(frame, cursor, context);
                    OptionalnoReporting = noReporting;
                    break;
            }
        }
    }
}
