namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// For WCDMA mode only, this specifies whether the C-2000 should report pilot delay values
    /// in units of chips or half-chips. If this command is not sent the C-2000 will report in 
    /// the default units of chips.
    /// </summary>
    public enum HalfChipResolution
    {
        /// <summary>
        /// Zero is chips, so a default value reports pilot delay in chips.
        /// </summary>
        PilotDelayInChips = 0,
        PilotDelayInHalfChips = 1
    }
}
