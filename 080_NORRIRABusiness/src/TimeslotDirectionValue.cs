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
    }
}
