// Written: two value sets that 311's UMTS call control states name and that stood nowhere.

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// The expired call control timer that ExpiredCcEventTimer carries: its value is the timer's number (the refinement parts
    /// create it with 300 + the timer index, e.g. 305, 308, 310, 313). Guess: T303 is the wait for the network's call control
    /// answer and T3113 the mobile's wait for paging (the states' comments name these timers).
    /// </summary>
    public enum TimerExpiredType : short
    {
        WaitForNetworkCC = 303,
        UeWaitPaging = 3113
    }
}

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The purpose choice of MobilityFromEUTRACommand(-r9) (3GPP TS 36.331): handover, cellChangeOrder, e-CSFB-r9, in that order.
    /// </summary>
    public enum MobilityFromEutraCommandType : byte
    {
        Handover = 0,
        CellChangeOrder = 1,
        CsFallback = 2
    }
}
