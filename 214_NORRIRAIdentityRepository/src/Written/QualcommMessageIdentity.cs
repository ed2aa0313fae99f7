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
    }
}
