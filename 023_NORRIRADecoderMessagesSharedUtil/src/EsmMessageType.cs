using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// 3GPP TS 24.008 version 7.3.0 Release 7 section 9.7
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EsmMessageType
    {
        /// <summary>
        ///  ACTIVATE DEFAULT EPS BEARER CONTEXT REQUEST
        /// </summary>
        ActivateDefaultEpsBearerContextRequest = 0xC1,

        /// <summary>
        ///  ACTIVATE DEFAULT EPS BEARER CONTEXT ACCEPT
        /// </summary>
        ActivateDefaultEpsBearerContextAccept = 0xC2,

        /// <summary>
        ///  ACTIVATE DEFAULT EPS BEARER CONTEXT REJECT
        /// </summary>
        ActivateDefaultEpsBearerContextReject = 0xC3,

        /// <summary>
        ///  ACTIVATE DEDICATED EPS BEARER CONTEXT REQUEST
        /// </summary>
        ActivateDedicatedEpsBearerContextRequest = 0xC5,
        
        /// <summary>
        ///  ACTIVATE DEDICATED EPS BEARER CONTEXT ACCEPT
        /// </summary>
        ActivateDedicatedEpsBearerContextAccept = 0xC6,
        
        /// <summary>
        ///  ACTIVATE DEDICATED EPS BEARER CONTEXT REJECT
        /// </summary>
        ActivateDedicatedEpsBearerContextReject = 0xC7,

        /// <summary>
        ///  MODIFY EPS BEARER CONTEXT REQUEST
        /// </summary>
        ModifyEpsBearerContextRequest = 0xC9,

        /// <summary>
        ///  MODIFY EPS BEARER CONTEXT ACCEPT
        /// </summary>
        ModifyEpsBearerContextAccept = 0xCA,

        /// <summary>
        ///  MODIFY EPS BEARER CONTEXT REJECT
        /// </summary>
        ModifyEpsBearerContextReject = 0xCB,

        /// <summary>
        ///  DEACTIVATE EPS BEARER CONTEXT REQUEST
        /// </summary>
        DeactivateEpsBearerContextRequest = 0xCD,

        /// <summary>
        ///  DEACTIVATE EPS BEARER CONTEXT ACCEPT
        /// </summary>
        DeactivateEpsBearerContextAccept = 0xCE,

        /// <summary>
        ///  PDN CONNECTIVITY REQUEST
        /// </summary>
        PdnConnectivityRequest = 0xD0,

        /// <summary>
        ///  PDN CONNECTIVITY REJECT
        /// </summary>
        PdnConnectivityReject = 0xD1,

        /// <summary>
        ///  PDN DISCONNECT REQUEST
        /// </summary>
        PdnDisconnectRequest = 0xD2,

        /// <summary>
        ///  PDN DISCONNECT REJECT
        /// </summary>
        PdnDisconnectReject = 0xD3,

        /// <summary>
        ///  BEARER RESOURCE ALLOCATION REQUEST
        /// </summary>
        BearerResourceAllocationRequest = 0xD4,

        /// <summary>
        ///  BEARER RESOURCE ALLOCATION REJECT
        /// </summary>
        BearerResourceAllocationReject = 0xD5,

        /// <summary>
        ///  BEARER RESOURCE MODIFICATION REQUEST
        /// </summary>
        BearerResourceModificationRequest = 0xD6,

        /// <summary>
        ///  BEARER RESOURCE MODIFICATION REJECT
        /// </summary>
        BearerResourceModificationReject = 0xD7,

        /// <summary>
        ///  ESM INFORMATION REQUEST
        /// </summary>
        EsmInformationRequest = 0xD9,

        /// <summary>
        ///  ESM INFORMATION RESPONSE
        /// </summary>
        EsmInformationResponse = 0xDA,

        /// <summary>
        ///  ESM STATUS
        /// </summary>
        EsmStatus = 0xE8
    }
}
