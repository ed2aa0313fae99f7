// Types that the HiSilicon driver's files use and that stood nowhere, written for this build from their callers.

namespace NORRIRA.Equipment.HiSilicon.AdoS
{
    /// <summary>
    /// The obfuscator's hidden string table of the driver (AT command parts and trace texts). None is decoded: a member
    /// with a scrambled name hands on its hidden key as it stands; the one plain name is written from its name.
    /// </summary>
    internal static class AdoSText
    {
        public const string DisposingExecuter = "Disposing executer";
        public const string GdzJE = "GdzJE";
        public const string GefN = "GefN";
        public const string GegJJ = "GegJJ";
        public const string GhWXx = "GhWXx";
        public const string GkW_w0sz3 = "GkW_w0sz3";
        public const string GmktNJ8 = "GmktNJ8";
        public const string GqD0u = "GqD0u";
        public const string GqWXx = "GqWXx";
        public const string GwWXx = "GwWXx";
        public const string ec0u8rlbla9k = "ec0u8rlbla9k";
        public const string g0vPL = "g0vPL";
        public const string geYmm = "geYmm";
        public const string glWXx = "glWXx";
        public const string gv94zm2nlbpn38j = "gv94zm2nlbpn38j";
    }
}

namespace NORRIRA.Equipment.HiSilicon.AT
{
    /// <summary>
    /// AT command texts the additions share.
    /// </summary>
    internal static class Constants
    {
        // The RAT query and the reply it is known by: RatLockAddition's own ^SYSCFGEX mode command (a guess from its
        // ModeCommand/QueryModeCommand constants, which set the RAT that this reads back).
        public const string Rat = "^SYSCFGEX?";
        public const string RelatedRat = "^SYSCFGEX";

        // The DTMF part of the call command "^CM" + this + "=" + digit (a guess from the name: ^CMDTMF).
        public const string CallCommandDtmf = "DTMF";
    }
}

namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The GU transparent message requests as GuTransMessageSettings names them; each is cast to the 7.10 command id
    /// (UeCommandRequestId710) of the same request, whose number it carries (the pairs follow the settings' names).
    /// </summary>
    public enum UeCommandRequestFreqIndex710
    {
        GSM_WAS_INTERFACE_MESSAGE_REQ = UeCommandRequestId710.GuUeWasOtaReq,
        GSM_NAS_INTERFACE_MESSAGE_REQ = UeCommandRequestId710.GuUeNasOtaReq,
        GSM_GAS_INTERFACE_MESSAGE_REQ = UeCommandRequestId710.GuUeGasOtaReq,
        GSM_RRC_INTERFACE_REQ = UeCommandRequestId710.GuRrcStateReq,
        GU_UE_WAS_CELL_CHG_REQ = UeCommandRequestId710.GuUeWasCellChgReq,
        GU_UE_WAS_OM_CELL_INFO_REQ = UeCommandRequestId710.WasOmCellInfoReq,
        GU_POWER_CONTROL_SIR_REQ = UeCommandRequestId710.GuPowerControlSIRReq,
        GU_POWER_CONTROL_POWER_REQ = UeCommandRequestId710.GuPowerControlPowerReq,
        GU_POWER_CONTROL_TPC_REQ = UeCommandRequestId710.GuPowerControlTPCReq,
        GU_UE_CELL_PARAM_REQ = UeCommandRequestId710.GuUeCellParamReq,
        GU_UE_RADIO_PARAMETER_REQ = UeCommandRequestId710.GuUeRadioParameterReq,
        GU_UE_BA_LIST_REQ = UeCommandRequestId710.GuUeBaListReq,
        GU_UE_RADIO_PARAMETER_CS_TX_REQ = UeCommandRequestId710.GuUeRadioParameterCsTxReq,
        GU_RESERLECTION_PARAMETER_REQ = UeCommandRequestId710.GuReselectionParameterReq,
        GU_CHANNEL_PARAMETER_REQ = UeCommandRequestId710.GuChannelParameterReq,
        GU_RACH_PARAMETER_REQ = UeCommandRequestId710.GuRachParameterReq,
        GU_HOPPING_PARAMETER_REQ = UeCommandRequestId710.GuHoppingParameterReq,
        GU_CCCH_PARAMETER_REQ = UeCommandRequestId710.GuCcchParameterReq,
        GU_CHANNEL_PARAMETER_PSCIPHERING_REQ = UeCommandRequestId710.GuChannelParameterPSCipheringReq,
        GU_GPRS_TIMESLOTS_UL_NUMBER_REQ = UeCommandRequestId710.GuGPRSDataTimeslotsTTFNumberReq,
        GU_GPRS_TIMESLOTS_DL_NUMBER_REQ = UeCommandRequestId710.GuGPRSDataTimeslotsTTFDLReq,
        GU_GAS_MEAS_STATUS_REQ = UeCommandRequestId710.GuGPRSStatusGASMEASReq,
        GU_GPRS_TTF_STATUS_REQ = UeCommandRequestId710.GuGPRSStatusTTFReq,
        GU_GPRS_GSM_STATUS_REQ = UeCommandRequestId710.GuGPRSStatusGASReq,
        GU_UE_RADIO_PARAMETER_DSC_REQ = UeCommandRequestId710.GuUeRadioParameterDscRequest,
        GU_UE_RADIO_PARAMETER_CS_FER_REQ = UeCommandRequestId710.GuUeRadioParameterCsFerRequest,
        GU_GSM_CARRIER_INTERFERENCE_INFO_REQ = UeCommandRequestId710.GuGSMCarrierInterferenceRequest,
        GU_UE_HSUPA_STATUS_REQ = UeCommandRequestId710.GuUeHsupaLinkQualityStatisticsReq,
        GU_UE_RLC_UL_THROUGHPUT_REQ = UeCommandRequestId710.GuUeRlcUlThroughputReq,
        GU_GPRS_LINE_CHART_TTF_REQ = UeCommandRequestId710.GuGprsLineChartTtfRequest,
    }
}

namespace NORRIRA.Equipment.HiSilicon
{
    using NORRIRA.IdentityRepository;

    /// <summary>The message identities the equipment monitor subscribes to under its own names (stood nowhere).</summary>
    internal static class LocalMessageIdentities
    {
        /// <summary>The AT response report (131's InternalAtResponse).</summary>
        public const MessageIdentity AtResponse = MessageIdentity.AT_RESPONSE_REPORT;
    }
}
