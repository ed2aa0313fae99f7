namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    /// <summary>Discrete enumeration values of LteBp_BearerResourceProcedureRejectCause</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum BearerResourceProcedureRejectCause : long
    {
        /// <summary>0x0.</summary>
        NULL = 0x0L,

        /// <summary>8.</summary>
        ESM_OPERATOR_DETERMINED_BARRING = 0x8L,

        /// <summary>26.</summary>
        ESM_INSUFFICIENT_RESOURCES = 0x1aL,

        /// <summary>27.</summary>
        ESM_UNKNOWN_OR_MISSING_APN = 0x1bL,

        /// <summary>28.</summary>
        ESM_UNKNOWN_PDN_TYPE = 0x1cL,

        /// <summary>29.</summary>
        ESM_USER_AUTHENTICATION_FAILED = 0x1dL,

        /// <summary>30.</summary>
        ESM_ACTIVATION_REJECTED_BY_SGWorPGW = 0x1eL,

        /// <summary>31.</summary>
        ESM_ACTIVATION_REJECTED_UNSPECIFIED = 0x1fL,

        /// <summary>32.</summary>
        ESM_SERVICE_OPTION_NOT_SUPPORTED = 0x20L,

        /// <summary>33.</summary>
        ESM_REQUESTED_SERVICE_OPTION_NOT_SUBSCRIBED = 0x21L,

        /// <summary>34.</summary>
        ESM_SERVICE_OPTION_TEMP_OUT_OF_ORDER = 0x22L,

        /// <summary>35.</summary>
        ESM_PTI_ALREADY_IN_USE = 0x23L,

        /// <summary>36.</summary>
        ESM_REGULAR_DEACTIVATION = 0x24L,

        /// <summary>37.</summary>
        ESM_SDF_QOS_NOT_ACCEPTED = 0x25L,

        /// <summary>38.</summary>
        ESM_NETWORK_FAILURE = 0x26L,

        /// <summary>40.</summary>
        ESM_FEATURE_NOT_SUPPORTED = 0x28L,

        /// <summary>41.</summary>
        ESM_SEMANTIC_ERROR_IN_TFT_OPERATION = 0x29L,

        /// <summary>42.</summary>
        ESM_SYNTACTICAL_ERROR_IN_TFT_OPERATION = 0x2aL,

        /// <summary>43.</summary>
        ESM_UNKNOWN_EPS_BEARER_CONTEXT = 0x2bL,

        /// <summary>44.</summary>
        ESM_SEMANTIC_ERROR_IN_PACKET_FILTERS = 0x2cL,

        /// <summary>45.</summary>
        ESM_SYNTACTICAL_ERRORS_IN_PACKET_FILTERS = 0x2dL,

        /// <summary>46.</summary>
        ESM_EPS_BEARER_WITHOUT_TFT_ALREADY_ACTIVATED = 0x2eL,

        /// <summary>49.</summary>
        ESM_LAST_PDN_DISCONNECTION_NOT_ALLOWED = 0x31L,

        /// <summary>50.</summary>
        ESM_PDN_TYPE_IPV4_ONLY_ALLOWED = 0x32L,

        /// <summary>51.</summary>
        ESM_PDN_TYPE_IPV6_ONLY_ALLOWED = 0x33L,

        /// <summary>52.</summary>
        ESM_SINGLE_ADDRESS_BEARERS_ONLY_ALLOWED = 0x34L,

        /// <summary>0x35.</summary>
        INFORMATION_NOT_RECEIVED = 0x35L,

        /// <summary>54.</summary>
        ESM_PDN_CONNECTION_DOES_NOT_EXIST = 0x36L,

        /// <summary>81.</summary>
        ESM_INVALID_PTI_VALUE = 0x51L,

        /// <summary>95.</summary>
        ESM_SEMANTICALLY_INCORRECT_MESSAGE = 0x5fL,

        /// <summary>96.</summary>
        ESM_INVALID_MANDATORY_INFORMATION = 0x60L,

        /// <summary>97.</summary>
        ESM_MESSAGE_TYPE_NON_EXISTENT_OR_NOT_INPLEMENTED = 0x61L,

        /// <summary>98.</summary>
        ESM_MESSAGE_TYPE_NOT_COMPATIBLE_WITH_THE_PROTOCOL_STATE = 0x62L,

        /// <summary>99.</summary>
        ESM_INFORMATION_ELEMENT_NON_EXISTENT_OR_NOT_IMPLEMENTED = 0x63L,

        /// <summary>100.</summary>
        ESM_CONDITIOINAL_IE_ERROR = 0x64L,

        /// <summary>101.</summary>
        ESM_MESSAGE_NOT_COMPATIBLE_WITH_THE_PROTOCOL_STATE = 0x65L,

        /// <summary>111.</summary>
        ESM_PROTOCOL_ERROR_UNSPECIFIED = 0x6fL,

        /// <summary>112.</summary>
        ESM_APN_RESTRICTION_VALUE_INCOMPATIBLE_WITH_ACTIVE_EPS_BEARER_CONTEXT = 0x70L,
    }

    /// <summary>Discrete enumeration values of LteBp_BearerResourceProcedureResult</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum BearerResourceProcedureResult : long
    {
        /// <summary>1.</summary>
        BearerResourceAllocationSuccess = 0x1L,

        /// <summary>2.</summary>
        BearerResourceAllocationFailAlreadyProgressing = 0x2L,

        /// <summary>3.</summary>
        BearerResourceAllocationFailAlreadyOpenedWithTheseInformation = 0x3L,

        /// <summary>4.</summary>
        BearerResourceAllocationFailInvalidLbid = 0x4L,

        /// <summary>5.</summary>
        BearerResourceAllocationFailInvalidQos = 0x5L,

        /// <summary>6.</summary>
        BearerResourceAllocationFailInvalidTft = 0x6L,

        /// <summary>7.</summary>
        BearerResourceAllocationFailTimeOut = 0x7L,

        /// <summary>8.</summary>
        BearerResourceAllocationFailInvalidQosReceived = 0x8L,

        /// <summary>9.</summary>
        BearerResourceAllocationFailInvalidTftReceived = 0x9L,

        /// <summary>10.</summary>
        BearerResourceAllocationFailRejectCauseRejectcauseStringDisplay = 0xaL,

        /// <summary>11.</summary>
        BearerResourceAllocationFailAlreadyOneopened = 0xbL,

        /// <summary>12.</summary>
        BearerResourceAllocationFailAlreadyThisPdnDisconnecting = 0xcL,

        /// <summary>101.</summary>
        BearerResourceModifySuccess = 0x65L,

        /// <summary>102.</summary>
        BearerResourceModifyFailAlreadyProgressing = 0x66L,

        /// <summary>103.</summary>
        BearerResourceModifyFailAlreadyOpened = 0x67L,

        /// <summary>104.</summary>
        BearerResourceModifyFailInvalidLbid = 0x68L,

        /// <summary>105.</summary>
        BearerResourceModifyFailInvalidEpsid = 0x69L,

        /// <summary>106.</summary>
        BearerResourceModifyFailInvalidType = 0x6aL,

        /// <summary>107.</summary>
        BearerResourceModifyFailInvalidQos = 0x6bL,

        /// <summary>108.</summary>
        BearerResourceModifyFailInvalidTft = 0x6cL,

        /// <summary>109.</summary>
        BearerResourceModifyFailTimeOut = 0x6dL,

        /// <summary>110.</summary>
        BearerResourceModifyFailInvalidQosReceived = 0x6eL,

        /// <summary>111.</summary>
        BearerResourceModifyFailInvalidTftReceived = 0x6fL,

        /// <summary>112.</summary>
        BearerResourceModifyFailRejectCauseRejectcauseStringDisplay = 0x70L,

        /// <summary>113.</summary>
        BearerResourceModifyFailAlreadyOneOpened = 0x71L,

        /// <summary>114.</summary>
        BearerResourceModifyFailAlreadyThisPdnDisconnecting = 0x72L,

        /// <summary>201.</summary>
        BearerResourceReleaseSuccess = 0xc9L,

        /// <summary>202.</summary>
        BearerResourceReleaseFailAlreadyProgressing = 0xcaL,

        /// <summary>203.</summary>
        BearerResourceReleaseFailAlreadyModifying = 0xcbL,

        /// <summary>204.</summary>
        BearerResourceReleaseFailThisEpsidIsLbid = 0xccL,

        /// <summary>205.</summary>
        BearerResourceReleaseFailAlreadyProgressingSdf = 0xcdL,

        /// <summary>206.</summary>
        BearerResourceReleaseFailAlreadyReleasedLbid = 0xceL,

        /// <summary>207.</summary>
        BearerResourceReleaseFailAlreadyReleasedEpsid = 0xcfL,

        /// <summary>208.</summary>
        BearerResourceReleaseFailInvalidFilterId = 0xd0L,

        /// <summary>209.</summary>
        BearerResourceReleaseFailInvalidTftReceived = 0xd1L,

        /// <summary>210.</summary>
        BearerResourceReleaseFailTimeOut = 0xd2L,

        /// <summary>211.</summary>
        BearerResourceReleaseFailTimeOutAndLocallyDeactivate = 0xd3L,

        /// <summary>212.</summary>
        BearerResourceReleaseFailRejectCauseRejectcauseStringDisplay = 0xd4L,

        /// <summary>213.</summary>
        BearerResourceReleaseFailRejectAndLocallyDeactivateCauseRejectcauseStringDisplay = 0xd5L,

        /// <summary>214.</summary>
        BearerResourceReleaseFailAlreadyThisPdnDisconnecting = 0xd6L,
    }

    /// <summary>Discrete enumeration values of LteBp_Boolean</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum Boolean : long
    {
        /// <summary>0.</summary>
        FALSE = 0x0L,

        /// <summary>1.</summary>
        TRUE = 0x1L,
    }

    /// <summary>Discrete enumeration values of LteBp_CellType</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CellType : long
    {
        /// <summary>0.</summary>
        Serving = 0x0L,

        /// <summary>1.</summary>
        Monitored = 0x1L,

        /// <summary>2.</summary>
        Detected = 0x2L,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Macro = 3,
        Small = 4,
        Relay = 5,
    }

    /// <summary>Discrete enumeration values of LteBp_CmmReturnCode</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CmmReturnCode : long
    {
        /// <summary>0.</summary>
        Success = 0x0L,

        /// <summary>1.</summary>
        Failure = 0x1L,
    }

    /// <summary>Discrete enumeration values of LteBp_CqiRequestIndication</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CqiRequestIndication : int
    {
        /// <summary>0.</summary>
        NoCqiRequest = 0, //0x0

        /// <summary>1.</summary>
        CqiRequest = 1, //0x1

        /// <summary>255.</summary>
        Invalid = 255, //0xff,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Off = 256,
        On = 257,
    }

    /// <summary>Discrete enumeration values of LteBp_CrcResult</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CrcResult : int
    {
        /// <summary>0.</summary>
        Nok = 0, //0x0

        /// <summary>1.</summary>
        Ok = 1, //0x1

        /// <summary>255.</summary>
        Invalid = 255, //0xff,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Pass = 256,
        Fail = 257,
    }

    /// <summary>Discrete enumeration values of LteBp_DciFormat</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum DciFormat : int
    {
        /// <summary>0.</summary>
        Dci1 = 0, //0x0

        /// <summary>1.</summary>
        Dci1a = 1, //0x1

        /// <summary>2.</summary>
        Dci1b = 2, //0x2

        /// <summary>3.</summary>
        Dci1c = 3, //0x3

        /// <summary>4.</summary>
        Dci2 = 4, //0x4

        /// <summary>5.</summary>
        Dci2a = 5, //0x5

        /// <summary>6.</summary>
        Dci3 = 6, //0x6

        /// <summary>7.</summary>
        Dci3a = 7, //0x7

        /// <summary>255.</summary>
        Invalid = 255, //0xff,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        DCI_0 = 256,
        DCI_1 = 257,
        DCI_2 = 258,
        DCI_3 = 259,
        DCI_4 = 260,
        DCI_5 = 261,
        DCI_6 = 262,
        DCI_7 = 263,
    }

    /// <summary>Discrete enumeration values of LteBp_DeactivateMode</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum DeactivateMode : int
    {
        /// <summary>0.</summary>
        NONE_MODE = 0,

        /// <summary>1.</summary>
        NORMAL = 1,

        /// <summary>2.</summary>
        NORMAL_ALL = 2,

        /// <summary>3.</summary>
        DETACH = 3,

        /// <summary>4.</summary>
        STATUS_IND = 4,

        /// <summary>5.</summary>
        PDN_DISCONNECT = 5,

        /// <summary>6.</summary>
        PDN_DISCONNECT_REJECT = 6,

        /// <summary>7.</summary>
        PDN_DISCONNECT_TIMEOUT = 7,

        /// <summary>8.</summary>
        MODIFICATION_REJECT = 8,

        /// <summary>9.</summary>
        MODIFICATION_TIMEOUT = 9,

        /// <summary>10.</summary>
        OVERWRITE = 10,

        /// <summary>11.</summary>
        LOCALLY = 11,
    }

    /// <summary>Discrete enumeration values of LteBp_DebugMessageLevel</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum DebugMessageLevel : long
    {
        /// <summary>1.</summary>
        DM_LVL_FATAL = 0x1L,

        /// <summary>2.</summary>
        DM_LVL_ERROR = 0x2L,

        /// <summary>3.</summary>
        DM_LVL_HIGH = 0x3L,

        /// <summary>4.</summary>
        DM_LVL_MID = 0x4L,

        /// <summary>5.</summary>
        DM_LVL_LOW = 0x5L,

        /// <summary>255.</summary>
        DM_LVL_ALL = 0xffL,

        /// <summary>0.</summary>
        DM_LVL_UNKNOWN = 0x0L,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        ERROR = 256,
        WARN = 257,
        INFO = 258,
        DEBUG = 259,
        VERB = 260,
        ALL = 261,
        NONE = 262,
    }

    /// <summary>Discrete enumeration values of LteBp_DetachType</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum DetachType : long
    {
        /// <summary>0.</summary>
        NORMAL_DETACH = 0x0L,

        /// <summary>1.</summary>
        POWER_OFF = 0x1L,
    }

    /// <summary>Discrete enumeration values of LteBp_DistributionFlag</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum DistributionFlag : int
    {
        /// <summary>0.</summary>
        Local = 0, //0x0

        /// <summary>1.</summary>
        Dist = 1, //0x1

        /// <summary>255.</summary>
        Invalid = 255, //0xff,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Distributed = 256,
        Localized = 257,
    }

    /// <summary>Discrete enumeration values of LteBp_ECMState</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum ECMState : int
    {
        /// <summary>0.</summary>
        ECM_IDLE = 0, //0x0

        /// <summary>1.</summary>
        ECM_CONNECTED = 1, //0x1
    }

    /// <summary>Discrete enumeration values of LteBp_EMMCacheState</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EMMCacheState : int
    {
        /// <summary>0.</summary>
        EMMCache_WAIT_FOR_CACHE_INIT = 0, //0x0

        /// <summary>1.</summary>
        EMMCache_VALID_USIM = 1, //0x1

        /// <summary>2.</summary>
        EMMCache_WAIT_FOR_REFRESH = 2, //0x2

        /// <summary>3.</summary>
        EMMCache_NO_USIM = 3, //0x3
    }

    /// <summary>Discrete enumeration values of LteBp_EMMState</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EMMState : int
    {
        /// <summary>0.</summary>
        EMM_NULL = 0, //0x0

        /// <summary>1.</summary>
        EMM_DEREGISTERED_INITIATED = 1, //0x1

        /// <summary>2.</summary>
        EMM_DEREGISTERED_NORMAL_SERVICE = 2, //0x2

        /// <summary>3.</summary>
        EMM_DEREGISTERED_LIMITED_SERVICE = 3, //0x3

        /// <summary>4.</summary>
        EMM_DEREGISTERED_ATTEMPTING_TO_ATTACH = 4, //0x4

        /// <summary>5.</summary>
        EMM_DEREGISTERED_PLMN_SEARCH = 5, //0x5

        /// <summary>6.</summary>
        EMM_DEREGISTERED_NO_CELL_AVAILABLE = 6, //0x6

        /// <summary>7.</summary>
        EMM_REGISTERED_INITIATED = 7, //0x7

        /// <summary>8.</summary>
        EMM_REGISTERED_NORMAL_SERVICE = 8, //0x8

        /// <summary>9.</summary>
        EMM_REGISTERED_ATTEMPTING_TO_UPDATE = 9, //0x9

        /// <summary>10.</summary>
        EMM_REGISTERED_LIMITED_SERVICE = 10, //0xa

        /// <summary>11.</summary>
        EMM_REGISTERED_PLMN_SEARCH = 11, //0xb

        /// <summary>12.</summary>
        EMM_REGISTERED_NO_CELL_AVAILABLE = 12, //0xc

        /// <summary>13.</summary>
        EMM_TRACKING_AREA_UPDATING_INITIATED = 13, //0xd

        /// <summary>14.</summary>
        EMM_SERVICE_REQUEST_INITIATED = 14, //0xe

        /// <summary>15.</summary>
        EMM_WAIT_FOR_CONN_ESTABLISH_CNF = 15, //0xf

        /// <summary>16.</summary>
        EMM_WAIT_FOR_ESM_RSP = 16, //0x10

        /// <summary>17.</summary>
        EMM_DEREGISTERED_NO_IMSI = 17, //0x11

        /// <summary>18.</summary>
        EMM_WAIT_FOR_USIM_RSP = 18, //0x12

        /// <summary>19.</summary>
        EMM_WAIT_FOR_AVAILABLE_CELL = 19, //0x13
    }

    /// <summary>Discrete enumeration values of LteBp_EpsType</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EpsType : int
    {
        /// <summary>0.</summary>
        NONE_BEARER_TYPE = 0, //0x0

        /// <summary>1.</summary>
        DEFAULT_BEARER = 1, //0x1

        /// <summary>2.</summary>
        DEDICATED_BEARER = 2, //0x2
    }

    /// <summary>Discrete enumeration values of LteBp_EsmState</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EsmState : int
    {
        /// <summary>0.</summary>
        DEACTIVE = 0, //0x0

        /// <summary>1.</summary>
        ACTIVE = 1, //0x1
    }

    /// <summary>Discrete enumeration values of LteBp_EventType</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EventType : int
    {
        /// <summary>0.</summary>
        Rar = 0, //0x0

        /// <summary>1.</summary>
        Paging = 1, //0x1

        /// <summary>2.</summary>
        Dbch = 2, //0x2

        /// <summary>3.</summary>
        DbchSib1 = 3, //0x3

        /// <summary>4.</summary>
        DbchSiX = 4, //0x4

        /// <summary>5.</summary>
        PdcchOrder = 5, //0x5

        /// <summary>6.</summary>
        DlSpsAct = 6, //0x6

        /// <summary>7.</summary>
        DlSpsRel = 7, //0x7

        /// <summary>8.</summary>
        UlSpsAct = 8, //0x8

        /// <summary>9.</summary>
        UlSpsRel = 9, //0x9

        /// <summary>10.</summary>
        Debug = 10, //0xa,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Total = 11,
        DciDl = 12,
        DciUl = 13,
        DciDlSi = 14,
        DciDlRar = 15,
        DciDlPaging = 16,
        Rachz = 17,
        TpcDlOrUl = 18,
        TpcRnti = 19,
        Race = 20,
    }

    /// <summary>Discrete enumeration values of LteBp_FreqScanSearchType</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum FreqScanSearchType : int
    {
        /// <summary>0.</summary>
        LIST = 0, //0x0

        /// <summary>1.</summary>
        RANGE = 1, //0x1
    }

    /// <summary>Discrete enumeration values of LteBp_FrequencyHoppingFlag</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum FrequencyHoppingFlag : int
    {
        /// <summary>0.</summary>
        NoFh = 0, //0x0

        /// <summary>1.</summary>
        Fh = 1, //0x1

        /// <summary>255.</summary>
        Invalid = 255, //0xff,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        PucchAndPusch = 256,
        Normal = 257,
    }
}
