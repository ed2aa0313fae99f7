namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The Qualcomm message identities under the short names that the Qualcomm message, text and refinement parts (210,
    /// 082, 352) use, cast to <see cref="MessageIdentity"/>; it stood nowhere. Written from 210's callers: each member is
    /// the <see cref="MessageIdentity"/> of the message class it names. Qualcomm_Class is the one member 210 gives as a
    /// log code (the parent value of the GSM L1 neighbour cell BCCH burst metrics, 0x5085 as 029's LogDictionary
    /// enables it).
    /// </summary>
    public enum QualcommMessageIdentity
    {
        ImsStack_RtpRxFrameInfo = (int)MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage,
        NorriraGsmCellCtrlSetResponse = (int)MessageIdentity.QualcommNorriraGsmCellCtrlSetResponse,
        NorriraLteEarfcnCtrlSetRequest = (int)MessageIdentity.QualcommNorriraLteEarfcnCtrlSetRequest,
        NorriraSpeechCodecGetRequest = (int)MessageIdentity.QualcommNorriraSpeechCodecGetRequest,
        NorriraSpeechCodecSetResponse = (int)MessageIdentity.QualcommNorriraSpeechCodecSetResponse,
        NorriraWcdmaBandCtrlGetResponse = (int)MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse,
        NorriraWcdmaCellCtrlGetRequest = (int)MessageIdentity.QualcommNorriraWcdmaCellCtrlGetRequest,
        SecurityPassword = (int)MessageIdentity.QualcommSecurityPasswordResponse,
        Qualcomm_Class = 0x5085,
        // The names 082's formatters give (each the identity of the 210 message class the formatter formats).
        Qualcomm1xEvdoMCRLARQStatus = (int)MessageIdentity.Qualcomm1xEvdoMCRLARQStatus,
        ReversePowerControlObsolete = (int)MessageIdentity.Messsage26924,
        PositionEngineFullVer2 = (int)MessageIdentity.Messsage27220,
        LteLl1PbchDecodingResults = (int)MessageIdentity.QualcommLteLteLlPbchDecodingResults,
        GeneralizedSearcherQuickPagingChannelInfo = (int)MessageIdentity.Messsage27295,
        EvdoRevARMAC3PacketInformation = (int)MessageIdentity.Qualcomm1xEvdoRevARMac3PacketInfo,
        // The names 029's additions and executers give (each the identity of the 210 message class it names).
        Cm_Serving_System_Event = (int)MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086,
        NorriraGsmBandCtrlGetResponseID = (int)MessageIdentity.QualcommNorriraGsmBandCtrlGetResponse,
        NorriraWcdmaBandCtrlGetResponseID = NorriraWcdmaBandCtrlGetResponse,
        NorriraWcdmaCellCtrlGetResponseID = (int)MessageIdentity.QUALCOMM_NORRIRA_WCDMA_CELL_CTRL_GET_RESPONSE,
        NorriraWcdmaCellCtrlSetResponseID = 21777,
        QualcommNorriraWcdmaHspaCapabilityGetResponse = (int)MessageIdentity.QualComm_NORRIRA_WCDMA_HSPA_Capability_Get_Response_Decoder,
        QualcommNorriraWcdmaHspaCapabilitySetResponse = 0x5523,
        // The cell lock control responses CellLockArcAddition waits for: the GSM cell control get/set responses (210's
        // classes it casts them to).
        NorriraCellLockCtrlGetResponseID = (int)MessageIdentity.NorriraGsmCellCtrlGetResponse,
        NorriraCellLockCtrlSetResponseID = (int)MessageIdentity.QualcommNorriraGsmCellCtrlSetResponse,
        // The names the Qualcomm refinement (352) gives (each the identity of the 210 message class its composer receives;
        // QualcommMacTbfReleaseUl is the identity 082's formatter gives the UL TBF release, QualcommMacTbfRelease and
        // QualcommActiveSet guesses).
        QualcommAgcVersion3 = (int)MessageIdentity.QualcommAgcVersion3MessageKey,
        QualcommWcdmaAgcOLD = (int)MessageIdentity.AGC_Version_1,
        QualcommWcdmaAgc = (int)MessageIdentity.QualcommAgcVersion2MessageKey,
        QualcommWcdmaListSearch = (int)MessageIdentity.QualcommListSearchVersion3,
        QualcommWcdmaListSearchEdition2 = (int)MessageIdentity.QualcommListSearchVersion2B,
        QualcommWcdmaListSearchEdition3 = (int)MessageIdentity.ListSearchVersion2,
        QualcommWcdmaListSearchEdition3AdvacedB = (int)MessageIdentity.QualcommListSearchVersion2C,
        QualcommWcdmaListSearchVersion5 = (int)MessageIdentity.QualcommListSearchVersion5,
        QualcommWcdmaAgcEdition2 = 16758,
        QualcommAgcNew = 16433,
        QualcommPnPacket = (int)MessageIdentity.QualcommPnPacket,
        QualcommWcdmaPnSearchLogPacketEdition2 = (int)MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2,
        QualcommCMStateResponse = 17403,
        QualcommPhoneStateResponse = (int)MessageIdentity.QualcommPhoneStateResponse,
        QualcommCMServingSystemEvent = (int)MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086,
        QualcommGsmRrState = (int)MessageIdentity.QualcommGsmRrState,
        QualcommMacTbfEstablish = (int)MessageIdentity.MacDlTbfEstablish,
        QualcommMacTbfEstablishUl = (int)MessageIdentity.NORRIRA_SERVICE_QMAC_UL_TBF_EST,
        QualcommMacTbfReleaseDl = (int)MessageIdentity.QualcommGsmMacDlTbfRelease,
        QualcommGsmRrChannelConfiguration = 34357,
        QualcommGsmIdleModeWcdmaKnownList = 34648,
        QualcommGrrCellReselectionMeasurement = (int)MessageIdentity.QualcommGrrCellReselectionMeasurement,
        QualcommWcdmaActiveSetMultiCarrier = (int)MessageIdentity.QualcommWcdmaActiveSetMultiCarrier,
        QualcommLteConnectedModeMeasurement = (int)MessageIdentity.QualcommLteConnectedModeLteIntraFrequencyMeasurementResults,
        QualcommLteMl1ServingCellMeasurementResult = (int)MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket,
        QualcommMacTbfReleaseUl = (int)MessageIdentity.QualcommDorbeTraTbfRelease,
        QualcommMacTbfRelease = QualcommMacTbfReleaseDl,
        QualcommActiveSet = (int)MessageIdentity.QualcommActiveSetInfo,
    }
}
