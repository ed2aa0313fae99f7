namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Unknown is first, so it is the default value (0).
    /// </summary>
    public enum SimState
    {
        Unknown,
        SimNotInserted,
        SimBusy,
        Locked,
        Unlocked,
        // The EMP/MIVOTO phone driver's (048) names: a busy SIM, a SIM that needs its PUK (values of their own), and a SIM
        // ready for use (unlocked).
        Busy = SimBusy,
        Blocked = 5,
        Ready = Unlocked,
        // The Qualcomm driver's (029) names: no SIM, a SIM that needs its PIN (locked) or its PUK (blocked).
        NotInserted = SimNotInserted,
        PinRequired = Locked,
        PukRequired = Blocked
    }
}
