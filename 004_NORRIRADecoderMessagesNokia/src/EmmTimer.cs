using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // TimerT: See 24.301 section 10.2
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EmmTimer : int
    {
        TimerT3402 = 3402,
        TimerT3410 = 3410,
        TimerT3411 = 3411,
        TimerT3412 = 3412,
        TimerT3416 = 3416,
        TimerT3417 = 3417,
        TimerT3417ext = 6,
        TimerT3418 = 3418,
        TimerT3420 = 3420,
        TimerT3421 = 3421,
        TimerT3423 = 3423,
        TimerT3430 = 3430,
        TimerT3440 = 3440,
        TimerT3442 = 3442,
        // Names that 007's EmmTimerTable lists: the same timers; the EPS session deactivation timer takes a number past
        // the decoded ones (guess).
        T3402 = TimerT3402,
        T3410 = TimerT3410,
        T3411 = TimerT3411,
        T3412 = TimerT3412,
        T3416 = TimerT3416,
        T3417 = TimerT3417,
        T3418 = TimerT3418,
        T3420 = TimerT3420,
        T3421 = TimerT3421,
        T3423 = TimerT3423,
        T3430 = TimerT3430,
        T3440 = TimerT3440,
        T3442 = TimerT3442,
        EPS_session_deactivation_timer = 3443,
    }
}
