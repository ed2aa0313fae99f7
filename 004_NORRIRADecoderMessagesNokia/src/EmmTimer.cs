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
    }
}
