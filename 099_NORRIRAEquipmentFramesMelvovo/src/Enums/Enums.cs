/*
 * Declares the numeric codes used for IP and PDN types, PLMN and EMM registration states, EPS
 * integrity and ciphering algorithms, traffic flow template operations, packet filter components,
 * CQI modes and downlink bandwidth. Every enum is marked Serializable. All but
 * DownlinkBandwidthType are also marked CLSCompliant(false). Several enums add a Max or Min name
 * that aliases an existing member instead of adding a new value, so some enums have more names
 * than distinct values. Because those names share a value, ToString on such a value may return
 * either name.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    #region IP Type

    [Serializable]
    [CLSCompliant(false)]
    public enum IpType
    {
        /// <summary>
        /// No explicit values are given, so SqnIpV4 is 0 and SqnIpV6 is 1. Reordering these members
        /// renumbers them.
        /// </summary>
        SqnIpV4,
        SqnIpV6
    }

    #endregion
    #region EPS PLMN status

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsPlmnStatus
    {
        /// <summary>
        /// The values are assigned explicitly from 0 to 3, so a raw number in that range converts
        /// to a member by a plain cast.
        /// </summary>
        MmStatusUnknown                     = 0,
        MmStatusAvailable                   = 1,
        MmStatusCurrent                     = 2,
        MmStatusForbidden                   = 3,
    }

    #endregion

    #region MM UE state

    [Serializable]
    [CLSCompliant(false)]
    public enum MmUeState
    {
        MmUeRegistered                  = 0,
        MmUeNotRegistered               = 1,
        MmUeNotRegisteredRetry          = 2,
        MmUeRegistrationDenied          = 3,
        MmUeRegistrationDeniedRegional  = 4,
        MmSameRegStatus                 = 5
    }

    #endregion

    #region EPS PDN type value

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsPdnType
    {
        EpsPdnTypeNone = 0,
        EpsPdnTypeIPv4 = 1,
        EpsPdnTypeIPv6 = 2,
        EpsPdnTypeIPv4v6 = 3,
        /// <summary>
        /// EpsPdnTypeMax is the same value as EpsPdnTypeIPv4v6 (3), so a check of value &lt;= Max
        /// admits 0 to 3.
        /// </summary>
        EpsPdnTypeMax = EpsPdnTypeIPv4v6,
    }

    #endregion

    #region EPS IP v4 Address allocation
    [Serializable]
    [CLSCompliant(false)]
    public enum EpsIpv4AddrAlloc
    {
        EpsIpv4AllocationNasSignalling = 0,
        EpsIpv4AllocationNasDhcp = 1
    }

    #endregion

    #region EPS Integrity Algorithm
    [Serializable]
    [CLSCompliant(false)]
    public enum EpsIntegrityAlgorithm
    {
        EpsIntegrityAlgorithmLstiNull = 0,
        EpsIntegrityAlgorithm128Eia1 = 1,
        EpsIntegrityAlgorithm128Eia2 = 2,
        EpsIntegrityAlgorithmEia3 = 3,
        EpsIntegrityAlgorithmEia4 = 4,
        EpsIntegrityAlgorithmEia5 = 5,
        EpsIntegrityAlgorithmEia6 = 6,
        EpsIntegrityAlgorithmEia7 = 7,
        /// <summary>
        /// Max aliases Eia7, so the eight codes 0 to 7 make up the whole range, with LstiNull at 0.
        /// </summary>
        EpsIntegrityAlgorithmMax = EpsIntegrityAlgorithmEia7,
    }
    #endregion
    #region EPS Ciphering Algorithm

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsCipheringAlgorithm
    {
        EpsCipheringAlgorithm128Eea0 = 0,
        EpsCipheringAlgorithm128Eea1 = 1,
        EpsCipheringAlgorithm128Eea2 = 2,
        EpsCipheringAlgorithmEea3 = 3,
        EpsCipheringAlgorithmEea4 = 4,
        EpsCipheringAlgorithmEea5 = 5,
        EpsCipheringAlgorithmEea6 = 6,
        EpsCipheringAlgorithmEea7 = 7,
        /// <summary>
        /// Max aliases Eea7 (7), which mirrors the integrity enum above: eight codes, 0 to 7.
        /// </summary>
        EpsCipheringAlgorithmMax = EpsCipheringAlgorithmEea7,
    }

    #endregion
    #region EMM plmn Mode

    [Serializable]
    [CLSCompliant(false)]
    public enum EmmPlmnSelectMode
    {
        EmmSelectPlmnAutomatic = 0,
        EmmSelectPlmnManual = 1
    }

    #endregion

    #region EMM main state

    [Serializable]
    [CLSCompliant(false)]
    public enum EmmState
    {
        EmmNull                     = 0,
        EmmDeregistered             = 1,
        EmmRegisteredInitiated      = 2,
        EmmRegistered               = 3,
        EmmDeregisteredInitiated    = 4,
        EmmTrackingAreaUpdatingInitiated    = 5,
        EmmServiceRequestInitiated          = 6
    }

    #endregion

    #region EMM substate

    [Serializable]
    [CLSCompliant(false)]
    public enum EmmSubState
    {
        EmmNormalService                 = 0,
        EmmLimitedService                = 1,
        EmmAttemptingToAttach            = 2,
        EmmPlmnSearch                    = 3,
        EmmNoImsi                        = 4,
        EmmAttachNeeded                  = 5,
        EmmNoCellAvailable               = 6,
        EmmAttemptingToUpdate            = 7,
        EmmUpdateNeeded                  = 8,
        /// <summary>
        /// Invalid is 9, one past EmmUpdateNeeded. The default of this enum is 0, EmmNormalService,
        /// so a zero-initialised field reads as normal service, not Invalid.
        /// </summary>
        Invalid                          = 9
    }

    #endregion

    #region EMM update status

    [Serializable]
    [CLSCompliant(false)]
    public enum EmmUpdateStatus
    {
        Updated                = 0,
        NotUpdated             = 1,
        RoamingNotAllowed      = 2,
        /// <summary>
        /// Invalid is 3 here. The enum's default value 0 is Updated.
        /// </summary>
        Invalid                = 3
    }

    #endregion

    #region EMM rat

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsRat
    {
        EmmMinRatValue              = 0,
        /// <summary>
        /// EmmRatEutran and EmmMinRatValue share 0, so only three distinct values exist: 0, 1
        /// (EmmMaxRatNb) and 2 (EmmRatNone).
        /// </summary>
        EmmRatEutran = EmmMinRatValue,
        EmmMaxRatNb                 = 1,
        EmmRatNone                  = 2
    }

    #endregion

    #region EPS packet filter direction

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsPacketFilterDirection
    {
        EpsPacketFilterPreRel7TftFilter = 0,
        EpsPacketFilterDownlinkOnly = 1,
        EpsPacketFilterUplinkOnly = 2,
        EpsPacketFilterBidirectional = 3,
        /// <summary>
        /// Max aliases Bidirectional (3), so the direction codes span 0 to 3, with 0 as its own
        /// pre-Rel7 case.
        /// </summary>
        EpsPacketFilterMax = EpsPacketFilterBidirectional
    }

    #endregion

    #region CQI Aperiodic mode

    [Serializable]
    [CLSCompliant(false)]
    public enum CqiAperiodicMode
    {
        /// <summary>
        /// Implicit numbering runs from SqnCqiMode12 as 0 to SqnCqiMode31 as 4. The digits in each
        /// name are not its value.
        /// </summary>
        SqnCqiMode12,
        SqnCqiMode20,
        SqnCqiMode22,
        SqnCqiMode30,
        SqnCqiMode31
    }
    #endregion
   
    #region Traffic flow template operation

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsTftOperationCode
    {
        EpsTftOperationCodeSpare                        = 0,
        EpsTftOperationCodeCreateNewTft                 = 1,
        EpsTftOperationCodeDeleteExistingTft            = 2,
        EpsTftOperationCodeAddToExistingTft             = 3,
        EpsTftOperationCodeReplaceFiltersInExistingTft  = 4,
        EpsTftOperationCodeDeleteFiltersFromExistingTft = 5,
        EpsTftOperationCodeNoTftOperation               = 6,
        EpsTftOperationCodeReserved                     = 7,
        /// <summary>
        /// Max is NoTftOperation (6), not Reserved (7). A check of value &lt;= Max therefore
        /// accepts 0 to 6 and rejects Reserved.
        /// </summary>
        EpsTftOperationCodeMax                          = EpsTftOperationCodeNoTftOperation,
    }

    #endregion

    #region Eps packet filter component type identifier

    [Serializable]
    [CLSCompliant(false)]
    public enum EpsPacketFilterComponentTypeId
    {
        None = 0,
        /// <summary>
        /// The values are not consecutive. Each kind takes its own high nibble from 0x10 to 0x80.
        /// The two port kinds add a range variant at low nibble 1 (0x40 and 0x41, 0x50 and 0x51).
        /// None (0) matches no listed component.
        /// </summary>
        EpsPacketFilterComponentIpv4RemoteAddressType = 0x10,
        EpsPacketFilterComponentIpv6RemoteAddressType = 0x20,
        EpsPacketFilterComponentProtocolIdNextHeaderType = 0x30,
        EpsPacketFilterComponentSingleLocalPortType = 0x40,
        EpsPacketFilterComponentLocalPortRangeType = 0x41,
        EpsPacketFilterComponentSingleRemotePortType = 0x50,
        EpsPacketFilterComponentRemotePortRangeType = 0x51,
        EpsPacketFilterComponentSecurityParameterIndexType = 0x60,
        EpsPacketFilterComponentTypeOfServiceTrafficClassType = 0x70,
        EpsPacketFilterComponentFlowLabelType = 0x80
    }
    #endregion


    #region Downlink bandwidth type
    [Serializable]
    public enum DownlinkBandwidthType
    {
        /// <summary>
        /// The stored number is an index from 0 to 5, not the bandwidth. For example,
        /// Bandwidth10000KHz is 3.
        /// </summary>
        Bandwidth1400KHz     = 0,
        Bandwidth3000KHz     = 1,
        Bandwidth5000KHz     = 2,
        Bandwidth10000KHz    = 3,
        Bandwidth15000KHz    = 4,
        Bandwidth20000KHz    = 5
    }
    #endregion
}
