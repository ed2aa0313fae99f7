using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType5_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public TagmodeSpecificInfo OptionalmodeSpecificInfo {get; internal set;}
        public IeSCCPCH_SystemInformationList_HCR_VHCR_r7 Optionalsccpch_SystemInformationList {get; internal set;}
        public Tagsccpch_SystemInformation_MBMS Optionalsccpch_SystemInformation_MBMS {get; internal set;}
        public IeTDD_MBSFNInformation OptionaltDD_MBSFNInformation {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                OptionalmodeSpecificInfo = new TagmodeSpecificInfo();
                OptionalmodeSpecificInfo.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
            {
                Optionalsccpch_SystemInformationList = new IeSCCPCH_SystemInformationList_HCR_VHCR_r7();
                Optionalsccpch_SystemInformationList.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) 
            {
                Optionalsccpch_SystemInformation_MBMS = new Tagsccpch_SystemInformation_MBMS();
                Optionalsccpch_SystemInformation_MBMS.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) 
            {
                OptionaltDD_MBSFNInformation = new IeTDD_MBSFNInformation();
                OptionaltDD_MBSFNInformation.Decode(frame, cursor, context);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagmodeSpecificInfo
        {
            public byte _choice_2 {get; internal set;}
            public Tagfdd Optionalfdd {get; internal set;}
            public Tagtdd768 Optionaltdd768 {get; internal set;}
            public Tagtdd128 Optionaltdd128 {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch(_choice_2)
                {
                    case 0:
                        Optionalfdd = new Tagfdd();
                        Optionalfdd.Decode(frame, cursor, context);
                        break;
                    case 1:
                        Optionaltdd768 = new Tagtdd768();
                        Optionaltdd768.Decode(frame, cursor, context);
                        break;
                    case 2:
                        Optionaltdd128 = new Tagtdd128();
                        Optionaltdd128.Decode(frame, cursor, context);
                        break;
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {get; internal set;}
                public IeHS_DSCH_CommonSystemInformation hs_dsch_CommonSystemInformation {get; internal set;}
                public IeHS_DSCH_PagingSystemInformation Optionalhs_dsch_PagingSystemInformation {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                    hs_dsch_CommonSystemInformation = new IeHS_DSCH_CommonSystemInformation();
                    hs_dsch_CommonSystemInformation.Decode(frame, cursor, context);
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) 
                    {
                        Optionalhs_dsch_PagingSystemInformation = new IeHS_DSCH_PagingSystemInformation();
                        Optionalhs_dsch_PagingSystemInformation.Decode(frame, cursor, context);
                    }
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 {get; internal set;}
                public IePUSCH_SysInfoList_SFN_VHCR Optionalpusch_SysInfoList_SFN {get; internal set;}
                public IePDSCH_SysInfoList_VHCR_r7 Optionalpdsch_SysInfoList_SFN {get; internal set;}
                public IePRACH_SystemInformationList_VHCR_r7 Optionalprach_SystemInformationList {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 3);
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0)) 
                    {
                        Optionalpusch_SysInfoList_SFN = new IePUSCH_SysInfoList_SFN_VHCR();
                        Optionalpusch_SysInfoList_SFN.Decode(frame, cursor, context);
                    }
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(1)) 
                    {
                        Optionalpdsch_SysInfoList_SFN = new IePDSCH_SysInfoList_VHCR_r7();
                        Optionalpdsch_SysInfoList_SFN.Decode(frame, cursor, context);
                    }
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(2)) 
                    {
                        Optionalprach_SystemInformationList = new IePRACH_SystemInformationList_VHCR_r7();
                        Optionalprach_SystemInformationList.Decode(frame, cursor, context);
                    }
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {get; internal set;}
                public IePRACH_SystemInformationList_LCR_v770ext Optionalprach_SystemInformationList {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) 
                    {
                        Optionalprach_SystemInformationList = new IePRACH_SystemInformationList_LCR_v770ext();
                        Optionalprach_SystemInformationList.Decode(frame, cursor, context);
                    }
                }
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsccpch_SystemInformation_MBMS
        {
            public byte _choice_4 {get; internal set;}
            public IeSCCPCH_SystemInformation_MBMS_r7 OptionalmcchOnSCCPCHusedOnlyForMBMS {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = 0;
                switch(_choice_4)
                {
                    case 0:
                        OptionalmcchOnSCCPCHusedOnlyForMBMS = new IeSCCPCH_SystemInformation_MBMS_r7();
                        OptionalmcchOnSCCPCHusedOnlyForMBMS.Decode(frame, cursor, context);
                        break;
                }
            }
        }
        
        
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_r5bis
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public byte _choice_2 {get; internal set;}
        public Tagfdd Optionalfdd {get; internal set;}
        public IePrimaryCCPCH_Info_r4 Optionaltdd {get; internal set;}
        public IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRL {get; internal set;}
        public IeSCCPCH_InfoForFACH_r4 Optionaldummy {get; internal set;}
        public IeCellIdentity Optionalcell_id {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionaltdd = new IePrimaryCCPCH_Info_r4();
                    Optionaltdd.Decode(frame, cursor, context);
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                Optionaldl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r5();
                Optionaldl_DPCH_InfoPerRL.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
            {
                Optionaldummy = new IeSCCPCH_InfoForFACH_r4();
                Optionaldummy.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) 
            {
                Optionalcell_id = new IeCellIdentity();
                Optionalcell_id.Decode(frame, cursor, context);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {get; internal set;}
            public IePrimaryCPICH_Info primaryCPICH_Info {get; internal set;}
            public IePDSCH_SHO_DCH_Info Optionaldummy1 {get; internal set;}
            public IePDSCH_CodeMapping Optionaldummy2 {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                primaryCPICH_Info = new IePrimaryCPICH_Info();
                primaryCPICH_Info.Decode(frame, cursor, context);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) 
                {
                    Optionaldummy1 = new IePDSCH_SHO_DCH_Info();
                    Optionaldummy1.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) 
                {
                    Optionaldummy2 = new IePDSCH_CodeMapping();
                    Optionaldummy2.Decode(frame, cursor, context);
                }
            }
        }
        
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v3a0ext
    {
        public IeUE_PositioningCapabilityExt_v3a0 ue_PositioningCapabilityExt_v3a0 {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ue_PositioningCapabilityExt_v3a0 = new IeUE_PositioningCapabilityExt_v3a0();
            ue_PositioningCapabilityExt_v3a0.Decode(frame, cursor, context);
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStandaloneMidambleInfo_TDD128
    {
        private ReadOnlyCollection<byte> m__BitStringArray_timeSlotInformation;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public byte midambleConfiguration {get; internal set;}
        public byte midambleShift {get; internal set;}
        public ReadOnlyCollection<byte> _BitStringArray_timeSlotInformation { get { if(m__BitStringArray_timeSlotInformation == null) {m__BitStringArray_timeSlotInformation = new ReadOnlyCollection<byte> (new List<byte>());} return m__BitStringArray_timeSlotInformation; } internal set { m__BitStringArray_timeSlotInformation = value; } }
        public IeActivationTime activationTime {get; internal set;}
        public byte subframeNum {get; internal set;}
        public byte repetitionPeriod {get; internal set;}
        public sbyte? OptionalreferenceBeta {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            midambleConfiguration = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
            midambleShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            List<byte> _timeSlotInformation_BitStringArray = new List<byte>(5);
            for(int i_timeSlotInformation_BitString = 0; i_timeSlotInformation_BitString < 5; i_timeSlotInformation_BitString++) 
            {
                _timeSlotInformation_BitStringArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_timeSlotInformation = new ReadOnlyCollection<byte>(_timeSlotInformation_BitStringArray);
            activationTime = new IeActivationTime();
            activationTime.Decode(frame, cursor, context);
            subframeNum = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            repetitionPeriod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                OptionalreferenceBeta = (sbyte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 15));
            }
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_Information
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeHS_SCCH_Info Optionalhs_scch_Info {get; internal set;}
        public IeMeasurement_Feedback_Info Optionalmeasurement_feedback_Info {get; internal set;}
        public byte _choice_2 {get; internal set;}
        public Tagtdd Optionaltdd {get; internal set;}
        public Tagfdd Optionalfdd {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                Optionalhs_scch_Info = new IeHS_SCCH_Info();
                Optionalhs_scch_Info.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
            {
                Optionalmeasurement_feedback_Info = new IeMeasurement_Feedback_Info();
                Optionalmeasurement_feedback_Info.Decode(frame, cursor, context);
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    break;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public byte _choice_4 {get; internal set;}
            public Tagtdd384 Optionaltdd384 {get; internal set;}
            public Tagtdd128 Optionaltdd128 {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch(_choice_4)
                {
                    case 0:
                        Optionaltdd384 = new Tagtdd384();
                        Optionaltdd384.Decode(frame, cursor, context);
                        break;
                    case 1:
                        Optionaltdd128 = new Tagtdd128();
                        Optionaltdd128.Decode(frame, cursor, context);
                        break;
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 {get; internal set;}
                public IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0)) 
                    {
                        Optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration();
                        Optionaldl_HSPDSCH_TS_Configuration.Decode(frame, cursor, context);
                    }
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {get; internal set;}
                public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128 {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) 
                    {
                        Optionalhs_PDSCH_Midamble_Configuration_tdd128 = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                        Optionalhs_PDSCH_Midamble_Configuration_tdd128.Decode(frame, cursor, context);
                    }
                }
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeP_TMSI_and_RAI_GSM_MAP
    {
        public IeP_TMSI_GSM_MAP p_TMSI {get; internal set;}
        public IeRAI rai {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            p_TMSI = new IeP_TMSI_GSM_MAP();
            p_TMSI.Decode(frame, cursor, context);
            rai = new IeRAI();
            rai.Decode(frame, cursor, context);
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEventResultsOnSecUlFreq
    {
        public EventIDIntraFreq eventID {get; internal set;}
        public IeCellMeasurementEventResultsOnSecUlFreq cellMeasurementEventResultsOnSecUlFreq {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int eventIDTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);;
            eventID = (EventIDIntraFreq)eventIDTemp;
            cellMeasurementEventResultsOnSecUlFreq = new IeCellMeasurementEventResultsOnSecUlFreq();
            cellMeasurementEventResultsOnSecUlFreq.Decode(frame, cursor, context);
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCSG_DedicatedFrequencyInfoList
    {
        private ReadOnlyCollection<IeFrequencyInfo> m__sequence_1;
        public byte _sequence_1_size {get; internal set;}
        public ReadOnlyCollection<IeFrequencyInfo> _sequence_1 { get { if(m__sequence_1 == null) {m__sequence_1 = new ReadOnlyCollection<IeFrequencyInfo> (new List<IeFrequencyInfo>());} return m__sequence_1; } internal set { m__sequence_1 = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1));
            List<IeFrequencyInfo> sequence_1Temp = new List<IeFrequencyInfo>((_sequence_1_size > 4) ? 4: (int)_sequence_1_size);
            for (int i = 0; i < 4 && i < _sequence_1_size; i++)
            {
               IeFrequencyInfo o = new IeFrequencyInfo();
               o.Decode(frame, cursor, context);
               sequence_1Temp.Add(o);
            }
            _sequence_1 = new ReadOnlyCollection<IeFrequencyInfo>(sequence_1Temp);
        }
    }
}
