namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Measurement type of a LOG file, written into its header frame.
    /// </summary>
    public enum MeasType
    {
        Unknown,
        IdleMode,
        MOCall,
        MTCall,
        PSDataCall,
        MOCall_HTTP,
        MOCall_FTP_UL,
        MOCall_FTP_DL,
        Ping
    }

    /// <summary>
    /// Kind of packet-switched session.
    /// </summary>
    public enum PsType
    {
        Unknown,
        HTTP,
        FTP_UL,
        FTP_DL
    }

    /// <summary>
    /// NMEA GGA fix quality (0 invalid, 6 estimated/dead reckoning).
    /// </summary>
    public enum GpsQuality
    {
        NoFix = 0,
        Estimated = 6
    }
}

namespace Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog
{
    /// <summary>
    /// Type of a LOG_DATA_LOG record, written as one byte.
    /// </summary>
    public enum DataLogType
    {
        GKPI_WCDMA_AVAIL,
        UmtsRrcStats,
        HSDSCHSettings,
        RSLT,
        KPIBeginEvent,
        KPIStartReport,
        KPIStatEvent,
        KPIIntermediateReport,
        PeriodicStat,
        KPIPerSec,
        KPIEndEvent,
        KPIResult,
        KPIErrorEvent,
        KPIFailure,
        KPIEndReport,
        PING_CALL_RESULT,
        KPI_MO_PING_SESSION
    }

    /// <summary>
    /// Name of a data log field, written as the field's first byte.
    /// </summary>
    public enum DataLogFieldName
    {
        WCDMAAvailability,
        KPIType,
        SessionInformation,
        SessionType,
        ServerName,
        Filename,
        SessionFailure,
        SessionDuration_End,
        SessionCurrentThroughputDL,
        AppMeanThroughputDL,
        FTPFileSize,
        FTPBytesTransferred,
        FTPThroughputDL,
        FTPThroughputUL,
        FTPThroughputDL_End,
        FTPThroughputUL_End,
        HTTPTextSize,
        HTTPImageSize,
        HTTPTextBytesTransferred,
        HTTPImageBytesTransferred,
        PingStatus,
        PingDelay,
        PingSize,
        PingSentCount,
        PingSuccessCount,
        PingFailCount,
        PingMaxDelay,
        PingMinDelay,
        PingMeanDelay
    }

    /// <summary>
    /// Session type field of a KPI begin record (HTTP sessions write 2).
    /// </summary>
    public enum SessionType
    {
        FTPDownload = 0,
        FTPUpload = 1
    }
}
