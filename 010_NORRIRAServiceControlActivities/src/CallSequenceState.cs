namespace NORRIRA.ServiceControl.Activities
{
    // Stood nowhere: the states SynchronizedCallSequenceActivityValidator walks through (single, mobile originated and
    // mobile terminated calls), with the members it reads.
    internal enum CallSequenceState
    {
        Initial,
        SoDial,
        SoVoiceQuality,
        SoHangUp,
        MoDial,
        MoVoiceQuality,
        MoHangUp,
        MtAnswer,
        MtVoiceQuality,
        MtHangUp,
        OuterWhileLoop
    }
}
