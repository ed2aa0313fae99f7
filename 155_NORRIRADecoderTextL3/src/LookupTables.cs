namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using NORRIRA.Decoder.Messages.L3;

    // Lookup tables that the formatters call and that stood nowhere, written from their callers: each gives the text of an
    // ENUMERATED value of 3GPP TS 25.331 as its member name, as the generated tables in this folder do where they name no
    // other text. A value whose enumeration names no member (354 names members only where code names them) shows as its number.
    internal static class EnumText
    {
        internal static string Lookup<T>(T key) where T : struct, Enum
        {
            return Enum.IsDefined(typeof(T), key) ? Enum.GetName(typeof(T), key) : Convert.ToInt64(key).ToString();
        }
    }

    /// <summary>Text of a one-bit yes/no flag (1 = yes).</summary>
    public static class YesNoTable
    {
        public static string Lookup(uint key)
        {
            return key == 0 ? "No" : key == 1 ? "Yes" : "Undefined value";
        }
    }

    public static class AICH_TransmissionTimingTable { public static string Lookup(AICH_TransmissionTiming key) { return EnumText.Lookup(key); } }

    public static class AverageRLC_BufferPayloadTable { public static string Lookup(AverageRLC_BufferPayload key) { return EnumText.Lookup(key); } }

    public static class BEACON_PL_EstTable { public static string Lookup(BEACON_PL_Est key) { return EnumText.Lookup(key); } }

    public static class BSIC_VerificationRequiredTable { public static string Lookup(BSIC_VerificationRequired key) { return EnumText.Lookup(key); } }

    public static class CBS_DRX_Level1Information_extension_r6Table { public static string Lookup(CBS_DRX_Level1Information_extension_r6 key) { return EnumText.Lookup(key); } }

    public static class CQI_DTX_TimerTable { public static string Lookup(CQI_DTX_Timer key) { return EnumText.Lookup(key); } }

    public static class CellUpdateCauseTable { public static string Lookup(CellUpdateCause key) { return EnumText.Lookup(key); } }

    public static class CellUpdateCause_extTable { public static string Lookup(CellUpdateCause_ext key) { return EnumText.Lookup(key); } }

    public static class ClosedLoopTimingAdjModeTable { public static string Lookup(ClosedLoopTimingAdjMode key) { return EnumText.Lookup(key); } }

    public static class ControlChannelDRXCycle_TDD128Table { public static string Lookup(ControlChannelDRXCycle_TDD128 key) { return EnumText.Lookup(key); } }

    public static class DPC_ModeTable { public static string Lookup(DPC_Mode key) { return EnumText.Lookup(key); } }

    public static class DefaultConfigModeTable { public static string Lookup(DefaultConfigMode key) { return EnumText.Lookup(key); } }

    public static class E_DCH_MAC_d_FlowRetransTimerTable { public static string Lookup(E_DCH_MAC_d_FlowRetransTimer key) { return EnumText.Lookup(key); } }

    public static class EnablingDelayTable { public static string Lookup(EnablingDelay key) { return EnumText.Lookup(key); } }

    public static class EnablingDelay_TDD128Table { public static string Lookup(EnablingDelay_TDD128 key) { return EnumText.Lookup(key); } }

    public static class EnvironmentCharacterisationTable { public static string Lookup(EnvironmentCharacterisation key) { return EnumText.Lookup(key); } }

    public static class EventIDInterRATTable { public static string Lookup(EventIDInterRAT key) { return EnumText.Lookup(key); } }

    public static class EventIDIntraFreqTable { public static string Lookup(EventIDIntraFreq key) { return EnumText.Lookup(key); } }

    public static class Feedback_cycle_r7Table { public static string Lookup(Feedback_cycle_r7 key) { return EnumText.Lookup(key); } }

    public static class Frequency_BandTable { public static string Lookup(Frequency_Band key) { return EnumText.Lookup(key); } }

    public static class GANSS_Status_HealthTable { public static string Lookup(GANSS_Status_Health key) { return EnumText.Lookup(key); } }

    public static class HS_DSCH_DrxBurstFachTable { public static string Lookup(HS_DSCH_DrxBurstFach key) { return EnumText.Lookup(key); } }

    public static class HS_DSCH_First_Drx_CycleFachTable { public static string Lookup(HS_DSCH_First_Drx_CycleFach key) { return EnumText.Lookup(key); } }

    public static class HS_DSCH_First_Rx_BurstFachTable { public static string Lookup(HS_DSCH_First_Rx_BurstFach key) { return EnumText.Lookup(key); } }

    public static class HS_SCCH_DRX_InactivityThreshold_TDD128Table { public static string Lookup(HS_SCCH_DRX_InactivityThreshold_TDD128 key) { return EnumText.Lookup(key); } }

    public static class HappyBit_DelayConditionTable { public static string Lookup(HappyBit_DelayCondition key) { return EnumText.Lookup(key); } }

    public static class IP_SpacingTable { public static string Lookup(IP_Spacing key) { return EnumText.Lookup(key); } }

    public static class InterRATInfoTable { public static string Lookup(InterRATInfo key) { return EnumText.Lookup(key); } }

    public static class IntraFreqMeasQuantity_FDDTable { public static string Lookup(IntraFreqMeasQuantity_FDD key) { return EnumText.Lookup(key); } }

    public static class IntraFreqMeasQuantity_FDD_sib3Table { public static string Lookup(IntraFreqMeasQuantity_FDD_sib3 key) { return EnumText.Lookup(key); } }

    public static class IntraFreqMeasQuantity_TDDTable { public static string Lookup(IntraFreqMeasQuantity_TDD key) { return EnumText.Lookup(key); } }

    public static class MAC_hs_WindowSize_r9Table { public static string Lookup(MAC_hs_WindowSize_r9 key) { return EnumText.Lookup(key); } }

    public static class MBMS_NI_CountPerFrame_IMB384Table { public static string Lookup(MBMS_NI_CountPerFrame_IMB384 key) { return EnumText.Lookup(key); } }

    public static class MBMS_RequiredUEAction_UModTable { public static string Lookup(MBMS_RequiredUEAction_UMod key) { return EnumText.Lookup(key); } }

    public static class MBMS_SoftComb_TimingOffsetTable { public static string Lookup(MBMS_SoftComb_TimingOffset key) { return EnumText.Lookup(key); } }

    public static class MappingFunctionTypeTable { public static string Lookup(MappingFunctionType key) { return EnumText.Lookup(key); } }

    public static class MaxMRWTable { public static string Lookup(MaxMRW key) { return EnumText.Lookup(key); } }

    public static class MaxNumberOfTFTable { public static string Lookup(MaxNumberOfTF key) { return EnumText.Lookup(key); } }

    public static class MaxPhysChPerTimeslotTable { public static string Lookup(MaxPhysChPerTimeslot key) { return EnumText.Lookup(key); } }

    public static class MaxRSTTable { public static string Lookup(MaxRST key) { return EnumText.Lookup(key); } }

    public static class MidambleConfigurationBurstType1Table { public static string Lookup(MidambleConfigurationBurstType1 key) { return EnumText.Lookup(key); } }

    public static class MidambleConfigurationBurstType2Table { public static string Lookup(MidambleConfigurationBurstType2 key) { return EnumText.Lookup(key); } }

    public static class MinReduced_E_DPDCH_GainFactorTable { public static string Lookup(MinReduced_E_DPDCH_GainFactor key) { return EnumText.Lookup(key); } }

    public static class MinimumSF_DL_768Table { public static string Lookup(MinimumSF_DL_768 key) { return EnumText.Lookup(key); } }

    public static class MultiflowCellTypeTable { public static string Lookup(MultiflowCellType key) { return EnumText.Lookup(key); } }

    public static class MultipathIndicatorTable { public static string Lookup(MultipathIndicator key) { return EnumText.Lookup(key); } }

    public static class N_312Table { public static string Lookup(N_312 key) { return EnumText.Lookup(key); } }

    public static class N_313Table { public static string Lookup(N_313 key) { return EnumText.Lookup(key); } }

    public static class N_315Table { public static string Lookup(N_315 key) { return EnumText.Lookup(key); } }

    public static class N_315_r5Table { public static string Lookup(N_315_r5 key) { return EnumText.Lookup(key); } }

    public static class NetworkAssistedGPS_SupportedTable { public static string Lookup(NetworkAssistedGPS_Supported key) { return EnumText.Lookup(key); } }

    public static class NoExplicitDiscardTable { public static string Lookup(NoExplicitDiscard key) { return EnumText.Lookup(key); } }

    public static class PCPICH_UsageForChannelEstTable { public static string Lookup(PCPICH_UsageForChannelEst key) { return EnumText.Lookup(key); } }

    public static class PDCP_ROHC_TargetModeTable { public static string Lookup(PDCP_ROHC_TargetMode key) { return EnumText.Lookup(key); } }

    public static class PRACH_MidambleTable { public static string Lookup(PRACH_Midamble key) { return EnumText.Lookup(key); } }

    public static class PersistenceScalingFactorTable { public static string Lookup(PersistenceScalingFactor key) { return EnumText.Lookup(key); } }

    public static class PilotBits256Table { public static string Lookup(PilotBits256 key) { return EnumText.Lookup(key); } }

    public static class PollWindowTable { public static string Lookup(PollWindow key) { return EnumText.Lookup(key); } }

    public static class PositionFixedOrFlexibleTable { public static string Lookup(PositionFixedOrFlexible key) { return EnumText.Lookup(key); } }

    public static class RAT_IdentifierTable { public static string Lookup(RAT_Identifier key) { return EnumText.Lookup(key); } }

    public static class RAT_TypeTable { public static string Lookup(RAT_Type key) { return EnumText.Lookup(key); } }

    public static class RLC_BuffersPayloadTable { public static string Lookup(RLC_BuffersPayload key) { return EnumText.Lookup(key); } }

    public static class RPPTable { public static string Lookup(RPP key) { return EnumText.Lookup(key); } }

    public static class RRC_StateIndicatorTable { public static string Lookup(RRC_StateIndicator key) { return EnumText.Lookup(key); } }

    public static class RadioFrequencyBandTDDTable { public static string Lookup(RadioFrequencyBandTDD key) { return EnumText.Lookup(key); } }

    public static class Re_EstablishmentTimerTable { public static string Lookup(Re_EstablishmentTimer key) { return EnumText.Lookup(key); } }

    public static class RejectionCauseTable { public static string Lookup(RejectionCause key) { return EnumText.Lookup(key); } }

    public static class ReportDeactivationThresholdTable { public static string Lookup(ReportDeactivationThreshold key) { return EnumText.Lookup(key); } }

    public static class ReportingAmountTable { public static string Lookup(ReportingAmount key) { return EnumText.Lookup(key); } }

    public static class ReservedIndicatorTable { public static string Lookup(ReservedIndicator key) { return EnumText.Lookup(key); } }

    public static class SF32CodesTable { public static string Lookup(SF32Codes key) { return EnumText.Lookup(key); } }

    public static class SF_PDSCHTable { public static string Lookup(SF_PDSCH key) { return EnumText.Lookup(key); } }

    public static class SIB_TypeTable { public static string Lookup(SIB_Type key) { return EnumText.Lookup(key); } }

    public static class STTDIndicationTable { public static string Lookup(STTDIndication key) { return EnumText.Lookup(key); } }

    public static class ScramblingCodeTypeTable { public static string Lookup(ScramblingCodeType key) { return EnumText.Lookup(key); } }

    public static class SystemSpecificCapUpdateReq_r5Table { public static string Lookup(SystemSpecificCapUpdateReq_r5 key) { return EnumText.Lookup(key); } }

    public static class SystemSpecificCapUpdateReq_r8Table { public static string Lookup(SystemSpecificCapUpdateReq_r8 key) { return EnumText.Lookup(key); } }

    public static class TDD_PICH_CCodeTable { public static string Lookup(TDD_PICH_CCode key) { return EnumText.Lookup(key); } }

    public static class TGMPTable { public static string Lookup(TGMP key) { return EnumText.Lookup(key); } }

    public static class TX_InterruptionAfterTriggerTable { public static string Lookup(TX_InterruptionAfterTrigger key) { return EnumText.Lookup(key); } }

    public static class T_300Table { public static string Lookup(T_300 key) { return EnumText.Lookup(key); } }

    public static class T_301Table { public static string Lookup(T_301 key) { return EnumText.Lookup(key); } }

    public static class T_302Table { public static string Lookup(T_302 key) { return EnumText.Lookup(key); } }

    public static class T_304Table { public static string Lookup(T_304 key) { return EnumText.Lookup(key); } }

    public static class T_310Table { public static string Lookup(T_310 key) { return EnumText.Lookup(key); } }

    public static class T_311Table { public static string Lookup(T_311 key) { return EnumText.Lookup(key); } }

    public static class T_314Table { public static string Lookup(T_314 key) { return EnumText.Lookup(key); } }

    public static class T_315Table { public static string Lookup(T_315 key) { return EnumText.Lookup(key); } }

    public static class T_316Table { public static string Lookup(T_316 key) { return EnumText.Lookup(key); } }

    public static class T_317Table { public static string Lookup(T_317 key) { return EnumText.Lookup(key); } }

    public static class T_318Table { public static string Lookup(T_318 key) { return EnumText.Lookup(key); } }

    public static class T_319Table { public static string Lookup(T_319 key) { return EnumText.Lookup(key); } }

    public static class ThresholdPositionChangeTable { public static string Lookup(ThresholdPositionChange key) { return EnumText.Lookup(key); } }

    public static class ThresholdSFN_SFN_ChangeTable { public static string Lookup(ThresholdSFN_SFN_Change key) { return EnumText.Lookup(key); } }

    public static class TimerOSD_r6Table { public static string Lookup(TimerOSD_r6 key) { return EnumText.Lookup(key); } }

    public static class TrafficVolumeThresholdTable { public static string Lookup(TrafficVolumeThreshold key) { return EnumText.Lookup(key); } }

    public static class TransferModeTable { public static string Lookup(TransferMode key) { return EnumText.Lookup(key); } }

    public static class TriggeringCondition1Table { public static string Lookup(TriggeringCondition1 key) { return EnumText.Lookup(key); } }

    public static class TriggeringCondition2Table { public static string Lookup(TriggeringCondition2 key) { return EnumText.Lookup(key); } }

    public static class UE_DTX_Cycle2_10msTable { public static string Lookup(UE_DTX_Cycle2_10ms key) { return EnumText.Lookup(key); } }

    public static class UE_DTX_long_preamble_lengthTable { public static string Lookup(UE_DTX_long_preamble_length key) { return EnumText.Lookup(key); } }

    public static class UL_AMR_RateTable { public static string Lookup(UL_AMR_Rate key) { return EnumText.Lookup(key); } }

    public static class UL_DPCCH_SlotFormatTable { public static string Lookup(UL_DPCCH_SlotFormat key) { return EnumText.Lookup(key); } }

    public static class UL_TS_ChannelisationCodeTable { public static string Lookup(UL_TS_ChannelisationCode key) { return EnumText.Lookup(key); } }

    public static class UL_TrCH_TypeTable { public static string Lookup(UL_TrCH_Type key) { return EnumText.Lookup(key); } }

    public static class URA_UpdateCauseTable { public static string Lookup(URA_UpdateCause key) { return EnumText.Lookup(key); } }

    public static class Uplink_DPCCH_Slot_Format_InformationTable { public static string Lookup(Uplink_DPCCH_Slot_Format_Information key) { return EnumText.Lookup(key); } }

    public static class WindowSizeDAR_r6Table { public static string Lookup(WindowSizeDAR_r6 key) { return EnumText.Lookup(key); } }

    public static class WindowSizeOSD_r6Table { public static string Lookup(WindowSizeOSD_r6 key) { return EnumText.Lookup(key); } }
}
