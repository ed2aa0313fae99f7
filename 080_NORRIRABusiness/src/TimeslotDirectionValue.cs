namespace NORRIRA.Business
{
    public enum TimeslotDirectionValue
    {
        /// <summary>
        /// None is -1, so a zero default reads as Uplink, not None.
        /// </summary>
        None = -1,
        Uplink = 0,
        Downlink = 1,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        NotPresent = None,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Undefined = 2,
    }
}
