/*
 * Voice service message numbers. Unlike the other services, every number here belongs to exactly
 * one name.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum MessageIdentity
    {
        EventReportInd = 3,
        DialCall = 32,
        EndCall = 33,
        AnswerCall = 34,
        GetCallInfo = 36,
        BurstDtmf = 40,
        StartContinousDtmf = 41,
        StopContinousDtmf = 42,
        DtmfInd = 43,
        AllCallStatusInd = 46,
        GetAllCallInfo = 47,
        ManageIpCalls = 78,
    }
}
