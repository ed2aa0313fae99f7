// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded. The format texts (EpsFormat_*) hold a
// placeholder for each value their callers format into them.

namespace NORRIRA.InformationElement
{
    internal static class Translations
    {
        internal const string EpsForamt_RrcTimerExpiry = "RRC timer T{0} expiry";
        internal const string EpsFormat_AttachComplete = "Attach type: {0}, attach time: {1}";
        internal const string EpsFormat_AttachTypeAndCauseAndTime = "Attach type: {0}, cause: {1}, attach time: {2}";
        internal const string EpsFormat_EpsTddUlDlConfigChange = "TDD UL/DL configuration changed from {0} to {1}";
        internal const string EpsFormat_Latency = "Latency: {0} {1}";
        internal const string EpsFormat_TransmissionModeChange = "Transmission mode: {0}";
        internal const string EpsRadioProblemCause_IntegrityCheck = "Eps radio problem cause integrity check";
        internal const string EpsRadioProblemCause_MacOutOfSync = "Eps radio problem cause mac out of sync";
        internal const string EpsRadioProblemCause_MacProblem = "Eps radio problem cause mac problem";
        internal const string EpsRadioProblemCause_RlcMaximumRetransmission = "Eps radio problem cause rlc maximum retransmission";
        internal const string EpsRadioProblemCause_SchedulingRequestReachMax = "Eps radio problem cause scheduling request reach max";
        internal const string EpsRadioProblemCause_SrbBufferFull = "Eps radio problem cause srb buffer full";
        internal const string EpsRadioProblemCause_T300Expire = "Eps radio problem cause t300 expire";
        internal const string EpsRadioProblemCause_T301Expire = "Eps radio problem cause t301 expire";
        internal const string EpsRadioProblemCause_T304Expire = "Eps radio problem cause t304 expire";
        internal const string EpsRadioProblemCause_T310Expire = "Eps radio problem cause t310 expire";
        internal const string EpsRadioProblemCause_T311Expire = "Eps radio problem cause t311 expire";
        internal const string EpsRadioProblemCause_TaExpire = "Eps radio problem cause ta expire";
    }
}
