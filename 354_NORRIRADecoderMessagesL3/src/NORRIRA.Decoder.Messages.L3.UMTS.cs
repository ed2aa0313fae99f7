namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    #region Information element IE-UL-PhysChCapabilityFDD-v920ext
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_PhysChCapabilityFDD_v920ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public byte? Optionaledch_PhysicalLayerCategory_extension2 { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                this.Optionaledch_PhysicalLayerCategory_extension2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1) + 8);
            }
        }
    }
    #endregion
    #region Information element 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTGP_SequenceList
    {
        private ReadOnlyCollection<IeTGP_Sequence> m__sequence_1;
        public byte _sequence_1_size { get; internal set; } 
        public ReadOnlyCollection<IeTGP_Sequence> _sequence_1 {
            get {
                if (this.m__sequence_1 == null) {
                    this.m__sequence_1 = new ReadOnlyCollection<IeTGP_Sequence>(new List<IeTGP_Sequence>());
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 3) + 1);
            List<IeTGP_Sequence> a = new List<IeTGP_Sequence>((int)((this._sequence_1_size > 6) ? 6 : this._sequence_1_size));
            for (int i = 0; (i < 6 && i < this._sequence_1_size); i++) {
                IeTGP_Sequence b = new IeTGP_Sequence();
                b.Decode(frame, cursor, context);
                a.Add(b);
            }
            this._sequence_1 = new ReadOnlyCollection<IeTGP_Sequence>(a);
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_AutonomousUpdateMode
    {
        public byte _choice_2 { get; internal set; } 
        public IeUE_AutonomousUpdateMode.Tagdummy Optionaldummy { get; internal set; } 
        public IeUE_AutonomousUpdateMode.TagonWithNoReporting OptionalonWithNoReporting { get; internal set; } 
        public IeRL_InformationLists Optionaldummy2 { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2);
            switch (this._choice_2) {
                
                case 0:
                    IeUE_AutonomousUpdateMode.Tagdummy a = new IeUE_AutonomousUpdateMode.Tagdummy();
                    a.Decode(frame, cursor, context);
                    this.Optionaldummy = a;
                    break;
                case 1:
                    IeUE_AutonomousUpdateMode.TagonWithNoReporting b = new IeUE_AutonomousUpdateMode.TagonWithNoReporting();
                    b.Decode(frame, cursor, context);
                    this.OptionalonWithNoReporting = b;
                    break;
                case 2:
                    IeRL_InformationLists c = new IeRL_InformationLists();
                    c.Decode(frame, cursor, context);
                    this.Optionaldummy2 = c;
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagdummy
        {
            
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagonWithNoReporting
        {
            
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
            }
        }
    }
    #endregion
    #region Information element IE-E-DCH-ReconfigurationInfo-r11
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeE_DCH_ReconfigurationInfo_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public IeE_DCH_RL_InfoNewServingCell_r11 Optionale_DCH_RL_InfoNewServingCell { get; internal set; } 
        public IeE_DCH_ReconfigurationInfo_r11.Tage_DCH_RL_InfoOtherCellList Optionale_DCH_RL_InfoOtherCellList { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeE_DCH_RL_InfoNewServingCell_r11 a = new IeE_DCH_RL_InfoNewServingCell_r11();
                a.Decode(frame, cursor, context);
                this.Optionale_DCH_RL_InfoNewServingCell = a;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeE_DCH_ReconfigurationInfo_r11.Tage_DCH_RL_InfoOtherCellList b = new IeE_DCH_ReconfigurationInfo_r11.Tage_DCH_RL_InfoOtherCellList();
                b.Decode(frame, cursor, context);
                this.Optionale_DCH_RL_InfoOtherCellList = b;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tage_DCH_RL_InfoOtherCellList
        {
            private ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_r11> m__sequence_1;
            public byte _sequence_1_size { get; internal set; } 
            public ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_r11> _sequence_1 {
                get {
                    if (this.m__sequence_1 == null) {
                        this.m__sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_r11>(new List<IeE_DCH_RL_InfoOtherCell_r11>());
                    }
                    return this.m__sequence_1;
                }
                internal set { this.m__sequence_1 = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
                this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2) + 1);
                List<IeE_DCH_RL_InfoOtherCell_r11> a = new List<IeE_DCH_RL_InfoOtherCell_r11>((int)((this._sequence_1_size > 4) ? 4 : this._sequence_1_size));
                for (int i = 0; (i < 4 && i < this._sequence_1_size); i++) {
                    IeE_DCH_RL_InfoOtherCell_r11 b = new IeE_DCH_RL_InfoOtherCell_r11();
                    b.Decode(frame, cursor, context);
                    a.Add(b);
                }
                this._sequence_1 = new ReadOnlyCollection<IeE_DCH_RL_InfoOtherCell_r11>(a);
            }
        }
    }
    #endregion
    #region Information element 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePhysicalChannelCapability_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public IePhysicalChannelCapability_LCR_r4.Tagtdd128_PhysChCapability Optionaltdd128_PhysChCapability { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePhysicalChannelCapability_LCR_r4.Tagtdd128_PhysChCapability a = new IePhysicalChannelCapability_LCR_r4.Tagtdd128_PhysChCapability();
                a.Decode(frame, cursor, context);
                this.Optionaltdd128_PhysChCapability = a;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd128_PhysChCapability
        {
            public IeDL_PhysChCapabilityTDD_LCR_r4 downlinkPhysChCapability { get; internal set; } 
            public IeUL_PhysChCapabilityTDD_LCR_r4 uplinkPhysChCapability { get; internal set; } 
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
                IeDL_PhysChCapabilityTDD_LCR_r4 a = new IeDL_PhysChCapabilityTDD_LCR_r4();
                a.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = a;
                IeUL_PhysChCapabilityTDD_LCR_r4 b = new IeUL_PhysChCapabilityTDD_LCR_r4();
                b.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = b;
            }
        }
    }
    #endregion
    #region Information element 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSimultaneousSCCPCH_DPCH_Reception
    {
        public byte _choice_2 { get; internal set; } 
        public IeSimultaneousSCCPCH_DPCH_Reception.TagnotSupported OptionalnotSupported { get; internal set; } 
        public IeSimultaneousSCCPCH_DPCH_Reception.Tagsupported Optionalsupported { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            switch (this._choice_2) {
                
                case 0:
                    IeSimultaneousSCCPCH_DPCH_Reception.TagnotSupported a = new IeSimultaneousSCCPCH_DPCH_Reception.TagnotSupported();
                    a.Decode(frame, cursor, context);
                    this.OptionalnotSupported = a;
                    break;
                case 1:
                    IeSimultaneousSCCPCH_DPCH_Reception.Tagsupported b = new IeSimultaneousSCCPCH_DPCH_Reception.Tagsupported();
                    b.Decode(frame, cursor, context);
                    this.Optionalsupported = b;
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagnotSupported
        {
            
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagsupported
        {
            public MaxNoSCCPCH_RL maxNoSCCPCH_RL { get; internal set; } 
            public byte simultaneousSCCPCH_DPCH_DPDCH_Reception { get; internal set; } 
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
                int a = 0;
                
                this.maxNoSCCPCH_RL = (MaxNoSCCPCH_RL)a;
                this.simultaneousSCCPCH_DPCH_DPDCH_Reception = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            }
        }
    }
    #endregion
    #region Information element 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRF_CapabilityComp_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public RadioFrequencyBandTDDList_r7? Optionaltdd384_RF_Capability { get; internal set; } 
        public byte _choice_2 { get; internal set; } 
        public IeRF_CapabilityComp_v770ext.TagnotSupported OptionalnotSupported { get; internal set; } 
        public RadioFrequencyBandTDDList_r7? Optionalsupported { get; internal set; } 
        public RadioFrequencyBandTDDList_r7? Optionaltdd128_RF_Capability { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                int a = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
                
                this.Optionaltdd384_RF_Capability = (RadioFrequencyBandTDDList_r7)a;
            }
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            switch (this._choice_2) {
                
                case 0:
                    IeRF_CapabilityComp_v770ext.TagnotSupported b = new IeRF_CapabilityComp_v770ext.TagnotSupported();
                    b.Decode(frame, cursor, context);
                    this.OptionalnotSupported = b;
                    break;
                case 1:
                    int c = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
                    
                    this.Optionalsupported = (RadioFrequencyBandTDDList_r7)c;
                    break;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                int d = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
                
                this.Optionaltdd128_RF_Capability = (RadioFrequencyBandTDDList_r7)d;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagnotSupported
        {
            
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
            }
        }
    }
    #endregion
    #region Information element IE-IntraFreqCellInfoSI-List-HCS-RSCP-LCR-r4
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeIntraFreqCellInfoSI_List_HCS_RSCP_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set; } 
        public IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 newIntraFreqCellList { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeRemovedIntraFreqCellList a = new IeRemovedIntraFreqCellList();
                a.Decode(frame, cursor, context);
                this.OptionalremovedIntraFreqCellList = a;
            }
            IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 b = new IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4();
            b.Decode(frame, cursor, context);
            this.newIntraFreqCellList = b;
        }
    }
    #endregion
    #region Information element IE-EUTRA-MeasuredCells-v920ext
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEUTRA_MeasuredCells_v920ext
    {
        public IeEUTRA_SIacquisitionResults eutraSIacquisitionResults { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            IeEUTRA_SIacquisitionResults a = new IeEUTRA_SIacquisitionResults();
            a.Decode(frame, cursor, context);
            this.eutraSIacquisitionResults = a;
        }
    }
    #endregion
    #region Information element IE-UE-Positioning-Error-v860ext
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_Error_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext Optionalue_positioning_GANSS_additionalAssistanceDataRequest { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext a = new IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext();
                a.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_additionalAssistanceDataRequest = a;
            }
        }
    }
    #endregion
    #region Information element IE-UE-internalReportingQuantity-r4
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_InternalReportingQuantity_r4
    {
        public byte ue_TransmittedPower { get; internal set; } 
        public byte _choice_2 { get; internal set; } 
        public byte? Optionalue_RX_TX_TimeDifference { get; internal set; } 
        public IeUE_InternalReportingQuantity_r4.Tagtdd Optionaltdd { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.ue_TransmittedPower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            switch (this._choice_2) {
                
                case 0:
                    this.Optionalue_RX_TX_TimeDifference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
                    break;
                case 1:
                    IeUE_InternalReportingQuantity_r4.Tagtdd a = new IeUE_InternalReportingQuantity_r4.Tagtdd();
                    a.Decode(frame, cursor, context);
                    this.Optionaltdd = a;
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd
        {
            public byte _choice_4 { get; internal set; } 
            public byte? OptionalappliedTA { get; internal set; } 
            public byte? Optionalt_ADVinfo { get; internal set; } 
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
                switch (this._choice_4) {
                    
                    case 0:
                        this.OptionalappliedTA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
                        break;
                    case 1:
                        this.Optionalt_ADVinfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
                        break;
                }
            }
        }
    }
    #endregion
    #region Information element IE-UE-Positioning-PositionEstimateInfo
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_PositionEstimateInfo
    {
        public byte _choice_2 { get; internal set; } 
        public IeUTRAN_GPSReferenceTimeResult Optionalutran_GPSReferenceTimeResult { get; internal set; } 
        public IeGPS_TOW_1msec Optionalgps_ReferenceTimeOnly { get; internal set; } 
        public IeUE_Positioning_PositionEstimateInfo.Tagcell_Timing Optionalcell_Timing { get; internal set; } 
        public IePositionEstimate positionEstimate { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2);
            switch (this._choice_2) {
                
                case 0:
                    IeUTRAN_GPSReferenceTimeResult a = new IeUTRAN_GPSReferenceTimeResult();
                    a.Decode(frame, cursor, context);
                    this.Optionalutran_GPSReferenceTimeResult = a;
                    break;
                case 1:
                    IeGPS_TOW_1msec b = new IeGPS_TOW_1msec();
                    b.Decode(frame, cursor, context);
                    this.Optionalgps_ReferenceTimeOnly = b;
                    break;
                case 2:
                    IeUE_Positioning_PositionEstimateInfo.Tagcell_Timing c = new IeUE_Positioning_PositionEstimateInfo.Tagcell_Timing();
                    c.Decode(frame, cursor, context);
                    this.Optionalcell_Timing = c;
                    break;
            }
            IePositionEstimate d = new IePositionEstimate();
            d.Decode(frame, cursor, context);
            this.positionEstimate = d;
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagcell_Timing
        {
            public ushort sfn { get; internal set; } 
            public byte _choice_4 { get; internal set; } 
            public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info { get; internal set; } 
            public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity { get; internal set; } 
            public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
            {
                this.sfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 12);
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
                switch (this._choice_4) {
                    
                    case 0:
                        IePrimaryCPICH_Info a = new IePrimaryCPICH_Info();
                        a.Decode(frame, cursor, context);
                        this.OptionalfddprimaryCPICH_Info = a;
                        break;
                    case 1:
                        IeCellAndChannelIdentity b = new IeCellAndChannelIdentity();
                        b.Decode(frame, cursor, context);
                        this.OptionaltddcellAndChannelIdentity = b;
                        break;
                }
            }
        }
    }
    #endregion
    #region Information element IE-CN-DRX-CycleLengthCoefficient
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCN_DRX_CycleLengthCoefficient
    {
        public byte CN_DRX_CycleLengthCoefficient { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.CN_DRX_CycleLengthCoefficient = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2) + 6);
        }
    }
    #endregion
    #region Information element IE-RAB-Info
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRAB_Info
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
        public IeRAB_Identity rab_Identity { get; internal set; } 
        public CN_DomainIdentity cn_DomainIdentity { get; internal set; } 
        public IeNAS_Synchronisation_Indicator Optionalnas_Synchronisation_Indicator { get; internal set; } 
        public Re_EstablishmentTimer re_EstablishmentTimer { get; internal set; } 
        public void Decode(DataFrame frame, Cursor cursor , DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            IeRAB_Identity a = new IeRAB_Identity();
            a.Decode(frame, cursor, context);
            this.rab_Identity = a;
            int b = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            
            this.cn_DomainIdentity = (CN_DomainIdentity)b;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeNAS_Synchronisation_Indicator c = new IeNAS_Synchronisation_Indicator();
                c.Decode(frame, cursor, context);
                this.Optionalnas_Synchronisation_Indicator = c;
            }
            int d = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            
            this.re_EstablishmentTimer = (Re_EstablishmentTimer)d;
        }
    }
    #endregion
}
