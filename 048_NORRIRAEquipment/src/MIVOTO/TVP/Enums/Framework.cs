#region Using Directives

using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region FunctionReturnStatus

    /// <summary>
    /// Function return status.
    /// </summary>
    public enum FunctionReturnStatus
        : int
    {
        /// <summary>
        /// Ok.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Error.
        /// </summary>
        Error = 1,

        /// <summary>
        /// Written: another name the acks' callers use for Ok.
        /// </summary>
        OK = Ok
    }

    #endregion

    #region PackagingReturnStatus

    /// <summary>
    /// Packaging return status.
    /// </summary>
    [CLSCompliant(false)]
    public enum PackagingReturnStatus : ushort
    {
        /// <summary>
        /// Ok.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Timeout error.
        /// </summary>
        ErrorTimeout = 1,

        /// <summary>
        /// Fill level error.
        /// </summary>
        ErrorFillLevel = 2,

        /// <summary>
        /// Max size error.
        /// </summary>
        ErrorMaxSize = 3
    }

    #endregion

    #region FunctionGroup

    /// <summary>
    /// Function group.
    /// </summary>
    public enum FunctionGroup : int
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// TEST.
        /// </summary>
        TEST = 1,

        /// <summary>
        /// NORRIRA.
        /// </summary>
        NORRIRA = 2,

        /// <summary>
        /// PLAT.
        /// </summary>
        PLAT = 3,

        /// <summary>
        /// POCK.
        /// </summary>
        POCK = 4,

        /// <summary>
        /// TECH.
        /// </summary>
        TECH = 5,

        /// <summary>
        /// Unknown function group.
        /// </summary>
        UnknownFunctionGroup = 255
    }

    #endregion

    #region LicenseType

    /// <summary>
    /// License Type.
    /// </summary>
    public enum LicenseType : byte
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Add.
        /// </summary>
        Add = 0x01,

        /// <summary>
        /// Remove.
        /// </summary>
        Remove = 0x02,

        /// <summary>
        /// Unknown license type.
        /// </summary>
        UnknownLicenseType = 0xFF
    }

    #endregion

    #region CommonInformationElement

    /// <summary>
    /// Common Information Element.
    /// </summary>
    public enum CommonInformationElement : byte
    {
        /// <summary>
        /// None.
        /// </summary>
        [Browsable(false)]
        None = 0x00,

        /// <summary>
        /// Default settings.
        /// </summary>
        DefaultSettings = 0xF0
    }

    #endregion

    #region TvpIoProtocolDataId

    /// <summary>
    /// TVP Protocol Data Id.
    /// </summary>
    public enum TvpIoProtocolDataId
        : int
    {
        /// <summary>
        /// ProbeInject.
        /// </summary>
        ProbeInject = 0,

        /// <summary>
        /// CommandReq.
        /// </summary>
        CommandReq = 1,

        /// <summary>
        /// CommandAck.
        /// </summary>
        CommandAck = 2,

        /// <summary>
        /// TvpError.
        /// </summary>
        TvpError = 3,

        /// <summary>
        /// InjectDataReq.
        /// </summary>
        InjectDataReq = 4,

        /// <summary>
        /// APrint.
        /// </summary>
        APrint = 5,

        /// <summary>
        /// BPrint.
        /// </summary>
        BPrint = 6,

        /// <summary>
        /// CPrint.
        /// </summary>
        CPrint = 7,

        /// <summary>
        /// IPrint.
        /// </summary>
        IPrint = 8,

        /// <summary>
        /// Unknown protocol data id.
        /// </summary>
        UnknownProtocolDataId = 0xFF
    }

    #endregion

    #region PhyProbeId

    /// <summary>
    /// Phy Probe Id;
    /// </summary>
    public enum PhyProbeId : int
    {
        /// <summary>
        /// Activation Request.
        /// </summary>
        ActivationRequest = 0,

        /// <summary>
        /// Phy Synch Change.
        /// </summary>
        SynchChange = 1,

        /// <summary>
        /// Phy Measurement Report;
        /// </summary>
        MeasureReport = 7,

        /// <summary>
        /// Phy Active Set Update;
        /// </summary>
        ActiveSetUpdate = 8,

        /// <summary>
        /// Phy Downlink TRCH Status Update;
        /// </summary>
        DownlinkTrchStatus = 0x300, // 768 in dec

        /// <summary>
        /// Phy BLER Report;
        /// </summary>
        Bler = 0x301, // 769 in dec

        /// <summary>
        /// Phy Uplink TRCH Status Update;
        /// </summary>
        UplinkTrchStatus = 0x302, // 770 in dec

        /// <summary>
        /// Phy Cell Searcher Report;
        /// </summary>
        CellSearcher = 0x602, // 1538 in dec

        /// <summary>
        /// Phy Path Searcher Report - Serving cell;
        /// </summary>
        PathSearcherServingCell = 0x603, // 1539 in dec

        /// <summary>
        /// Phy Path Searcher Report;
        /// </summary>
        PathSearcher = 0x604, // 1540 in dec

        /// <summary>
        /// Phy Finger Delay Report;
        /// </summary>
        FingerDelay = 0x607, // 1543 in dec

        /// <summary>
        /// Phy Combined SIR For Synch Report;
        /// </summary>
        CombinedSirForSynch = 0x609, // 1545 in dec

        /// <summary>
        /// Sits between CombinedSirForSynch (0x609) and PowerControl (0x60B). The decimal note
        /// after each value must be kept in step with the hex if either is changed. 0x60A is 6*256
        /// + 10 = 1546. A duplicate value here would make ToString return an unpredictable member
        /// name.
        /// </summary>
        CombinedSirForPowerControl = 0x60A, // 1546 in dec

        /// <summary>
        /// Phy PowerControl Report;
        /// </summary>
        PowerControl = 0x60B, // 1547 in dec

        /// <summary>
        /// Phy Tuning Report;
        /// </summary>
        TuningTrackingEvents = 0x60D, // 1549 in dec

        /// <summary>
        /// Phy BER Report;
        /// </summary>
        Ber = 0x60F, // 1551 in dec

        /// <summary>
        /// Phy Path Searcher Extended;
        /// </summary>
        PathSearcherExtendedUpdate = 0x700, // 1792 in dec

        /// <summary>
        /// Phy Uplink Dpcch Update;
        /// </summary>
        UplinkDpcch = 0x701, // 1793 in dec

        /// <summary>
        /// Phy Downlink Dpcch Update;
        /// </summary>
        DownlinkDpcch = 0x702, // 1794 in dec

        /// <summary>
        /// Phy Uplink Dpcch Snapshot Report;
        /// </summary>
        UplinkDpcchSnapshot = 0x2100, // 8448 in dec

        /// <summary>
        /// Phy Downlink Dpcch Snapshot Report;
        /// </summary>
        DownlinkDpcchSnapshot = 0x2101, // 8449 in dec

        /// <summary>
        /// Phy NORRIRA Uplink PRACH Report;
        /// </summary>
        UplinkPrachNORRIRA = 0x807, // 2055 in dec

        /// <summary>
        /// Phy NORRIRA Path Searcher Report;
        /// </summary>
        PathSearcherNORRIRA = 0x805, // 2053 in dec

        /// <summary>
        /// Phy TMES Uplink Dpcch Update;
        /// </summary>
        UplinkDpcchNORRIRA = 0x800, // 2048 in dec

        /// <summary>
        /// Phy NORRIRA Downlink Dpcch Update;
        /// </summary>
        DownlinkDpcchNORRIRA = 0x801, // 2049 in dec

        /// <summary>
        /// Phy NORRIRA Tpc per cell;
        /// </summary>
        TpcPerCellNORRIRA = 0x808 // 2056 in dec
    }

    #endregion

    #region NorriraFrameType

    /// <summary>
    /// NORRIRA frame type.
    /// </summary>
    public enum NorriraFrameType : int
    {
        /// <summary>
        /// Normal.
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Internal;
        /// </summary>
        Internal = 1
    }

    #endregion

    #region TvpNodeId

    /// <summary>
    /// TVP Node Id.
    /// </summary>
    public enum TvpNodeId : int
    {
        /// <summary>
        /// TS.
        /// </summary>
        TS = 0,

        /// <summary>
        /// Elton.
        /// </summary>
        Elton = 1,

        /// <summary>
        /// Wanda.
        /// </summary>
        Wanda = 2,

        /// <summary>
        /// Host.
        /// </summary>
        Host = 3
    }

    #endregion

    #region TvpCommand

    /// <summary>
    /// Command Type.
    /// </summary>
    public enum TvpCommand : byte
    {
        /// <summary>
        /// Get LK1 file.
        /// </summary>
        GetLK1 = 0x00,

        /// <summary>
        /// Generic Get command.
        /// </summary>
        GetGeneric = 0x01,
       
        /// <summary>
        /// Generic Set command.
        /// </summary>
        SetGeneric = 0x02,

        /// <summary>
        /// Unknown command type.
        /// </summary>
        UnknownTvpCommand = 255,

        // Written: the names the licence and authentication requests use (guesses: the licence key 1 get, the generic get
        // and set).
        GetLicense = GetLK1,

        GetAuthentication = GetGeneric,

        SetAuthentication = SetGeneric
    }

    #endregion

    #region TvpCommandReqId

    /// <summary>
    /// TVP command request id.
    /// </summary>
    public enum TvpCommandReqId : int
    {
        /// <summary>
        /// GetProbeMode.
        /// </summary>
        GetProbeMode = 0,

        /// <summary>
        /// SetProbeMode.
        /// </summary>
        SetProbeMode = 1,

        /// <summary>
        /// SetDriverConfiguration.
        /// </summary>
        SetDriverConfiguration = 2,

        /// <summary>
        /// ExecuteTestCode.
        /// </summary>
        ExecuteTestCode = 3,

        /// <summary>
        /// GetSoftwareVersion.
        /// </summary>
        GetSoftwareVersion = 4,

        /// <summary>
        /// GetTestCodeVersion.
        /// </summary>
        GetTestCodeVersion = 5,

        /// <summary>
        /// Cleanup.
        /// </summary>
        Cleanup = 6,

        /// <summary>
        /// SetTimestamp.
        /// </summary>
        SetTimestamp = 7,

        /// <summary>
        /// GetTimestamp.
        /// </summary>
        GetTimestamp = 8,

        /// <summary>
        /// Licensing.
        /// </summary>
        Licensing = 9,

        /// <summary>
        /// AuthenticationOld.
        /// </summary>
        AuthenticationOld = 10,

        /// <summary>
        /// SetTvpPacking.
        /// </summary>
        SetTvpPacking = 11,

        /// <summary>
        /// PKIActivateSession.
        /// </summary>
        PKIActivateSession = 12,

        /// <summary>
        /// PKIAuthentication.
        /// </summary>
        PKIAuthentication = 13,

        /// <summary>
        /// PKIEndSession.
        /// </summary>
        PKIEndSession = 14,
        
        /// <summary>
        /// Get basband ASIC name
        /// </summary>
        GetBasebandAsicName = 15,

        /// <summary>
        /// Unknown command.
        /// </summary>
        UnknownCommandReqId = 0xFF
    }

    #endregion

    #region TvpCommandAckId

    /// <summary>
    /// TVP command ack Id.
    /// </summary>
    public enum TvpCommandAckId
        : int
    {
        /// <summary>
        /// GetProbeMode.
        /// </summary>
        GetProbeMode = 0,

        /// <summary>
        /// SetProbeMode.
        /// </summary>
        SetProbeMode = 1,

        /// <summary>
        /// SetDriverConfiguration.
        /// </summary>
        SetDriverConfiguration = 2,

        /// <summary>
        /// ExecuteTestCode.
        /// </summary>
        ExecuteTestCode = 3,

        /// <summary>
        /// CommandResError.
        /// </summary>
        CommandAckError = 4,

        /// <summary>
        /// GetSoftwareVersion.
        /// </summary>
        GetSoftwareVersion = 5,

        /// <summary>
        /// GetTestCodeVersion.
        /// </summary>
        GetTestCodeVersion = 6,

        /// <summary>
        /// Cleanup.
        /// </summary>
        Cleanup = 7,

        /// <summary>
        /// SetTimestamp.
        /// </summary>
        SetTimestamp = 8,

        /// <summary>
        /// GetTimestamp.
        /// </summary>
        GetTimestamp = 9,

        /// <summary>
        /// Licensing.
        /// </summary>
        Licensing = 10,

        /// <summary>
        /// AuthenticationOld.
        /// </summary>
        AuthenticationOld = 11,

        /// <summary>
        /// SetTvpPacking.
        /// </summary>
        SetTvpPacking = 12,

        // PKI did not go throug V3's ack/request it went directly to service

        /// <summary>
        /// PKIActivateSession.
        /// </summary>
        PKIActivateSession = 13,

        /// <summary>
        /// PKIAuthentication.
        /// </summary>
        PKIAuthentication = 14,

        /// <summary>
        /// PKIEndSession.
        /// </summary>
        PKIEndSession = 15,
        
        /// <summary>
        /// Get basband ASIC  name
        /// </summary>
        GetBasebandAsicName = 16,

        /// <summary>
        /// Unknown Ack.
        /// </summary>
        UnknownCommandAckId = 0xFF
    }

    #endregion

    #region InternalGetProtocolInformation

    /// <summary>
    /// Internal Get Protocol Information
    /// </summary>
    public enum InternalGetProtocolInformation : byte
    {
        /// <summary>
        /// Cc Result
        /// </summary>
        CcResult = 0xF1,

        /// <summary>
        /// Get operations.
        /// </summary>
        GetOperations = 0x00,
    }

    #endregion

    #region User Types

    /// <summary>
    /// TvpPackingMode
    /// </summary>
    public enum TvpPackingMode : byte
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 0,

        /// <summary>
        /// On
        /// </summary>
        On = 1,
    }

    #endregion User Types

    #region TvpProbeDataIdType

    /// <summary>
    /// Tvp Probe Data Id Type.
    /// </summary>
    public enum TvpProbeDataIdType : byte
    {
        /// <summary>
        /// 16-bit unsigned integer.
        /// </summary>
        UInt16 = 0,

        /// <summary>
        /// 16-bit signed integer.
        /// </summary>
        Int16 = 1,

        /// <summary>
        /// 32-bit unsigned integer.
        /// </summary>
        UInt32 = 2,

        /// <summary>
        /// 32-bit signed integer.
        /// </summary>
        Int32 = 3,

        /// <summary>
        /// 8-bit unsigned integer.
        /// </summary>
        UInt8 = 4,

        /// <summary>
        /// 8-bit signed integer.
        /// </summary>
        Int8 = 5,

        /// <summary>
        /// Zero-terminated string.
        /// </summary>
        NullString = 6,

        /// <summary>
        /// 32-bit floating point number.
        /// </summary>
        Float32 = 7,


        /// <summary>
        /// Other types of data
        /// </summary>
        Custom = 8,
    }

    #endregion
}
