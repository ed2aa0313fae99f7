/*
 * Names the frame kinds, with Invalid pinned to zero so a default value means no kind; the others
 * count up from one, Logfile through GpsLog.
 */
namespace NORRIRA.PinpointMap.MtuLogfile
{
    public enum MtuFrameType
    {
        Invalid = 0,
        Logfile,
        MobileDefinition,
        MobileLog,
        Filemark,
        PsqmLog,
        AqmListenLog,
        AqmTalkLog,
        GprsPredictionLog,
        CiIdleModeLog,
        ImprovedIdleModeLog,
        DownlinkSignalCounterLog,
        MoFtpDataLog,
        CiDedicatedModeLog,
        MoHttpDataLog,
        TestNodeStartLog,
        SmsSend,
        SmsReceive,
        DataLog,
        PesqAqm,
        FrequentAqm,
        GpsLog
    }
}
