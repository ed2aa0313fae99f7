using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ServiceAccessInfo_r6
    {
        // Sequence
        //------------------------------------------------------------

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { 
            get; 
            internal set; 
        }

        public IeMBMS_ShortTransmissionID shortTransmissionID
        { 
            get; 
            internal set; 
        }

        public MBMS_AccessProbabilityFactor accessprobabilityFactor_Idle
        { 
            get; 
            internal set; 
        }

        public MBMS_AccessProbabilityFactor? OptionalaccessprobabilityFactor_Connected
        { 
            get; 
            internal set; 
        }

        public IeMBMS_ConnectedModeCountingScope mbms_ConnectedModeCountingScope
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagsVar.Decode(frame, cursor, context, 1); 
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsVar;

            IeMBMS_ShortTransmissionID shortTransmissionIDVar = new IeMBMS_ShortTransmissionID(); 
            shortTransmissionIDVar.Decode(frame, cursor, context); 
            this.shortTransmissionID = shortTransmissionIDVar;

            this.accessprobabilityFactor_Idle = (MBMS_AccessProbabilityFactor)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            { 
                this.OptionalaccessprobabilityFactor_Connected = (MBMS_AccessProbabilityFactor)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

            IeMBMS_ConnectedModeCountingScope mbms_ConnectedModeCountingScopeVar = new IeMBMS_ConnectedModeCountingScope(); 
            mbms_ConnectedModeCountingScopeVar.Decode(frame, cursor, context); 
            this.mbms_ConnectedModeCountingScope = mbms_ConnectedModeCountingScopeVar;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ChannelRequirement_r5
    {
        // Choice
        //------------------------------------------------------------
        public Byte _choice_2 { get; internal set; }

        public IeUL_DPCH_Info_r5 Optionalul_DPCH_Info { get; internal set; }
        public IeCPCH_SetInfo Optionaldummy { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
            switch (_choice_2)
            {
                case 0:
                {
            IeUL_DPCH_Info_r5 ul_DPCH_InfoVar = new IeUL_DPCH_Info_r5(); 
            ul_DPCH_InfoVar.Decode(frame, cursor, context); 
            Optionalul_DPCH_Info = ul_DPCH_InfoVar;

                } break;
                case 1:
                {
            IeCPCH_SetInfo dummyVar = new IeCPCH_SetInfo(); 
            dummyVar.Decode(frame, cursor, context); 
            Optionaldummy = dummyVar;

                } break;

            }
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ChannelRequirement_r4
    {
        // Choice
        //------------------------------------------------------------
        public Byte _choice_2 { get; internal set; }

        public IeUL_DPCH_Info_r4 Optionalul_DPCH_Info { get; internal set; }
        public IeCPCH_SetInfo Optionaldummy { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
            switch (_choice_2)
            {
                case 0:
                {
            IeUL_DPCH_Info_r4 ul_DPCH_InfoVar = new IeUL_DPCH_Info_r4(); 
            ul_DPCH_InfoVar.Decode(frame, cursor, context); 
            Optionalul_DPCH_Info = ul_DPCH_InfoVar;

                } break;
                case 1:
                {
            IeCPCH_SetInfo dummyVar = new IeCPCH_SetInfo(); 
            dummyVar.Decode(frame, cursor, context); 
            Optionaldummy = dummyVar;

                } break;

            }
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AssistanceData_va40ext
    {
        // Sequence
        //------------------------------------------------------------

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { 
            get; 
            internal set; 
        }

        public IeUE_Positioning_GANSS_ReferenceTime_va40ext Optionalue_positioning_GANSS_ReferenceTime
        { 
            get; 
            internal set; 
        }

        public IeGANSSGenericDataList_va40ext OptionalganssGenericDataList
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagsVar.Decode(frame, cursor, context, 2); 
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsVar;

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            { 
            IeUE_Positioning_GANSS_ReferenceTime_va40ext ue_positioning_GANSS_ReferenceTimeVar = new IeUE_Positioning_GANSS_ReferenceTime_va40ext(); 
            ue_positioning_GANSS_ReferenceTimeVar.Decode(frame, cursor, context); 
            this.Optionalue_positioning_GANSS_ReferenceTime = ue_positioning_GANSS_ReferenceTimeVar;
            }

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            { 
            IeGANSSGenericDataList_va40ext ganssGenericDataListVar = new IeGANSSGenericDataList_va40ext(); 
            ganssGenericDataListVar.Decode(frame, cursor, context); 
            this.OptionalganssGenericDataList = ganssGenericDataListVar;
            }
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMU_MIMO_Info_TDD128
    {
        // Choice
        //------------------------------------------------------------
        public Byte _choice_2 { get; internal set; }

        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public TagnewConfiguration OptionalnewConfiguration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
            switch (_choice_2)
            {
                case 0:
                {
            Tagcontinue_ continue_Var = new Tagcontinue_(); 
            continue_Var.Decode(frame, cursor, context); 
            Optionalcontinue_ = continue_Var;

                } break;
                case 1:
                {
            TagnewConfiguration newConfigurationVar = new TagnewConfiguration(); 
            newConfigurationVar.Decode(frame, cursor, context); 
            OptionalnewConfiguration = newConfigurationVar;

                } break;

            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            // Null
            //------------------------------------------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            // Sequence
            //------------------------------------------------------------

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration
            { 
                get; 
                internal set; 
            }

            public MU_MIMO_Operation mu_MIMO_Operation
            { 
                get; 
                internal set; 
            }

            public IeStandaloneMidambleInfo_TDD128 OptionalstandaloneMidambleInfo
            { 
                get; 
                internal set; 
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfigurationVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagsnewConfigurationVar.Decode(frame, cursor, context, 1); 
            this.BitmapOfOptionalFlagsnewConfiguration = BitmapOfOptionalFlagsnewConfigurationVar;

            this.mu_MIMO_Operation = (MU_MIMO_Operation)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if((this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0)))
            { 
            IeStandaloneMidambleInfo_TDD128 standaloneMidambleInfoVar = new IeStandaloneMidambleInfo_TDD128(); 
            standaloneMidambleInfoVar.Decode(frame, cursor, context); 
            this.OptionalstandaloneMidambleInfo = standaloneMidambleInfoVar;
            }
            }
        }

    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoSameServingCell
    {
        // Sequence
        //------------------------------------------------------------

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { 
            get; 
            internal set; 
        }

        public IeE_DPCCH_DPCCH_PowerOffset Optionale_DPCCH_DPCCH_PowerOffset
        { 
            get; 
            internal set; 
        }

        public IeE_DPDCH_Reference_E_TFCIList_r7 Optionalreference_E_TFCIs
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagsVar.Decode(frame, cursor, context, 2); 
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsVar;

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            { 
            IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffsetVar = new IeE_DPCCH_DPCCH_PowerOffset(); 
            e_DPCCH_DPCCH_PowerOffsetVar.Decode(frame, cursor, context); 
            this.Optionale_DPCCH_DPCCH_PowerOffset = e_DPCCH_DPCCH_PowerOffsetVar;
            }

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            { 
            IeE_DPDCH_Reference_E_TFCIList_r7 reference_E_TFCIsVar = new IeE_DPDCH_Reference_E_TFCIList_r7(); 
            reference_E_TFCIsVar.Decode(frame, cursor, context); 
            this.Optionalreference_E_TFCIs = reference_E_TFCIsVar;
            }
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResultsOnRACHinterFreq
    {
        // Sequence
        //------------------------------------------------------------

        public Byte interFreqCellIndication_SIB11
        { 
            get; 
            internal set; 
        }

        public Byte interFreqCellIndication_SIB12
        { 
            get; 
            internal set; 
        }

        public IeInterFreqRACHRepCellsList interFreqRACHRepCellsList
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            this.interFreqCellIndication_SIB11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.interFreqCellIndication_SIB12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeInterFreqRACHRepCellsList interFreqRACHRepCellsListVar = new IeInterFreqRACHRepCellsList(); 
            interFreqRACHRepCellsListVar.Decode(frame, cursor, context); 
            this.interFreqRACHRepCellsList = interFreqRACHRepCellsListVar;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v680ext_IEs
    {
        // Sequence
        //------------------------------------------------------------

        public IeUE_RadioAccessCapability_v680ext ue_RadioAccessCapability_v680ext
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			

            IeUE_RadioAccessCapability_v680ext ue_RadioAccessCapability_v680extVar = new IeUE_RadioAccessCapability_v680ext(); 
            ue_RadioAccessCapability_v680extVar.Decode(frame, cursor, context); 
            this.ue_RadioAccessCapability_v680ext = ue_RadioAccessCapability_v680extVar;
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_SysInfoList
    {
        // Sequence Of
        //------------------------------------------------------------
		public byte _sequence_1_size { get; internal set; }
		
		private ReadOnlyCollection<IePUSCH_SysInfo> m__sequence_1;
        public ReadOnlyCollection<IePUSCH_SysInfo> _sequence_1 
        { 
            get
            {
                if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo>(new List<IePUSCH_SysInfo>());
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int _sequence_1Count = _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IePUSCH_SysInfo> _sequence_1List = new List<IePUSCH_SysInfo>(_sequence_1Count > 8 ? 8 : _sequence_1Count);
            for (int i = 0; i < 8 && i < _sequence_1_size; ++i)
            {
                IePUSCH_SysInfo _sequence_1Var = new IePUSCH_SysInfo(); 
                _sequence_1Var.Decode(frame, cursor, context);
                _sequence_1List.Add(_sequence_1Var);
            }
            _sequence_1 = new ReadOnlyCollection<IePUSCH_SysInfo>(_sequence_1List);
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType17_v590ext_IEs
    {
        // Sequence
        //------------------------------------------------------------

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { 
            get; 
            internal set; 
        }

        public Taghcr_r5_SpecificInfo Optionalhcr_r5_SpecificInfo
        { 
            get; 
            internal set; 
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagsVar.Decode(frame, cursor, context, 1); 
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsVar;

            if((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            { 
            Taghcr_r5_SpecificInfo hcr_r5_SpecificInfoVar = new Taghcr_r5_SpecificInfo(); 
            hcr_r5_SpecificInfoVar.Decode(frame, cursor, context); 
            this.Optionalhcr_r5_SpecificInfo = hcr_r5_SpecificInfoVar;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taghcr_r5_SpecificInfo
        {
            // Sequence
            //------------------------------------------------------------

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagshcr_r5_SpecificInfo
            { 
                get; 
                internal set; 
            }

            public IePUSCH_SysInfoList_HCR_r5 Optionalpusch_SysInfoList
            { 
                get; 
                internal set; 
            }

            public IePDSCH_SysInfoList_HCR_r5 Optionalpdsch_SysInfoList
            { 
                get; 
                internal set; 
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			

            IeAsn1OptionalBitmap BitmapOfOptionalFlagshcr_r5_SpecificInfoVar = new IeAsn1OptionalBitmap(); 
            BitmapOfOptionalFlagshcr_r5_SpecificInfoVar.Decode(frame, cursor, context, 2); 
            this.BitmapOfOptionalFlagshcr_r5_SpecificInfo = BitmapOfOptionalFlagshcr_r5_SpecificInfoVar;

            if((this.BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(0)))
            { 
            IePUSCH_SysInfoList_HCR_r5 pusch_SysInfoListVar = new IePUSCH_SysInfoList_HCR_r5(); 
            pusch_SysInfoListVar.Decode(frame, cursor, context); 
            this.Optionalpusch_SysInfoList = pusch_SysInfoListVar;
            }

            if((this.BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(1)))
            { 
            IePDSCH_SysInfoList_HCR_r5 pdsch_SysInfoListVar = new IePDSCH_SysInfoList_HCR_r5(); 
            pdsch_SysInfoListVar.Decode(frame, cursor, context); 
            this.Optionalpdsch_SysInfoList = pdsch_SysInfoListVar;
            }
            }
        }

    }
}
