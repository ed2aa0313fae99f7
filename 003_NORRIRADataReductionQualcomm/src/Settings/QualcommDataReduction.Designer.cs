namespace NORRIRA.DataReduction.Qualcomm.Settings
{
    
    
    [global::System.Serializable()]
    [global::System.Configuration.SettingsProviderAttribute(typeof(global::NORRIRA.Configuration.PersistentSettingsProvider))]
    public class QualcommDataReduction : global::NORRIRA.Configuration.PersistentSettingsBase
    {
        
        public QualcommDataReduction() : base()
        {
        }
        
        protected QualcommDataReduction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int Agc_0x4105 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.Agc]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int AgcNew_0x4031 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.AgcNew]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int AgcVersion2_0x4165 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.AgcVersion2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int AgcVersion3_0x4015 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.AgcVersion3]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int CdmaActiveSet_0x1093 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.CdmaActiveSet]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoAccessAttempt_0x106C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoAccessAttempt]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoActiveSetPilot_0x105F {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoActiveSetPilot]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoAirLinkSummary_0x1068 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoAirLinkSummary]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoArqEffectiveReceiveRate_0x1066 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoArqEffectiveReceiveRate]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoConnectionAttempt_0x106E {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoConnectionAttempt]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoConnectionRelease_0x1071 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoConnectionRelease]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoDataRateControlChannelArqBufferVer2_0x108C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoDataRateControlChannelArqBufferVer2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoDrcArqDscbuffer_0x1282 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoDrcArqDscbuffer]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoFingerVer2_0x128A {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoFingerVer2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoFwdlinkpktheaderinfo_0x1284 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoFwdlinkpktheaderinfo]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoPilotSetsVer2_0x108B {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoPilotSetsVer2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoPower_0x1069 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoPower]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRevamufwdstats_0x1193 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRevamufwdstats]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRevarabupdateinfo_0x1281 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRevarabupdateinfo]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRevarlpktstatus_0x1286 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRevarlpktstatus]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRevARMac3PacketInfo_0x1280 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRevARMac3PacketInfo]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRevasufwdstats_0x1192 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRevasufwdstats]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoReverseActivityBits_0x1072 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoReverseActivityBits]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoReverseActivityBitsBuffer_0x106D {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoReverseActivityBitsBuffer]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoRlpStatistics_0x1070 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoRlpStatistics]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoState_0x107E {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoState]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int EvdoTrafficChannelAssignment_0x107B {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.EvdoTrafficChannelAssignment]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int IS2000StatusResponse_0x70 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.IS2000StatusResponse]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int ListSearchVersion2_0x413F {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.ListSearchVersion2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int ListSearchVersion2B_0x414F {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.ListSearchVersion2B]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int ListSearchVersion2C_0x4170 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.ListSearchVersion2C]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int ListSearchVersion3_0x4017 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.ListSearchVersion3]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int ListSearchVersion5_0x401C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.ListSearchVersion5]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteAgcTxPowerReport_0xB146 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteAgcTxPowerReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteConnectedModeLteIntraFrequencyMeasurementResults_0xB179 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteConnectedModeLteIntraFrequencyMeasurementResults]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteDciInformationReport_0xB16C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteDciInformationReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteGmTxReport_0xB16D {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteGmTxReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1AgcReport_0xB111 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1AgcReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1NeighborCellMeasurementsAndTracking_0xB119 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1NeighborCellMeasurementsAndTracking]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1PssResults_0xB113 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1PssResults]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1ServingCellMeasurementResults_0xB116 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1ServingCellMeasurementResults]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1SrsTxReport_0xB140 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1SrsTxReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLl1SssResults_0xB115 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLl1SssResults]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPdschDemapperConfiguration_0xB126 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPdschDemapperConfiguration]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPcfichDecodingResults_0xB12A {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPcfichDecodingResults]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPhichDecodingResult_0xB12C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPhichDecodingResult]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPucchCsfLog_0xB14D {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPucchCsfLog]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPucchTxReport_0xB13C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPucchTxReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPuschCsfLog_0xB14E {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPuschCsfLog]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlPuschTxReport_0xB139 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlPuschTxReport]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteLlServingCellFrameTiming_0xB114 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteLlServingCellFrameTiming]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteMacRachAttempt_0xB062 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteMacRachAttempt]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteMl1ConnectedModeNeighborMeasRequestResponseLogPacket_0xB195 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteMl1ConnectedModeNeighborMeasRequestResponseLogPacket]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteMl1DownlinkCommonConfiguration_0xB160 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteMl1DownlinkCommonConfiguration]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteMl1DownlinkDedicatedConfiguration_0xB161 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteMl1DownlinkDedicatedConfiguration]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteMl1ServingCellMeasurementResultLogPacket_0xB193 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteMl1ServingCellMeasurementResultLogPacket]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteNasEmmState_0xB0EE {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteNasEmmState]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LtePdschStatIndication_0xB173 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LtePdschStatIndication]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteRrcServingCellInformation_0xB0C2 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteRrcServingCellInformation]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteServingCellMeasurementsAndEvaluation_0xB17F {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteServingCellMeasurementsAndEvaluation]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int LteUplinkPktBuildIndication_0xB172 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.LteUplinkPktBuildIndication]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int OptimizedExtendedMessage_CommandCode146 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.OptimizedExtendedMessage]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int PhoneStateResponse_0x3F {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.PhoneStateResponse]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int PnPacket_0x4185 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.PnPacket]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int SearcherAndFinger_0x102D {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.SearcherAndFinger]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int SearcherAndFingerInfoVer2_0x10C4 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.SearcherAndFingerInfoVer2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int SrchTngGeneralStatus_0x119C {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.SrchTngGeneralStatus]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int WcdmaAgcEdition2_0x4176 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.WcdmaAgcEdition2]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public int WcdmaPnSearchLogPacketEdition2_0x4179 {
            get {
                return ((int)(this[global::NORRIRA.DataReduction.Qualcomm.Properties.Resources.WcdmaPnSearchLogPacketEdition2]));
            }
        }
    }
}
