namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Channel type switch types
    /// </summary>
    public enum PsChannelTypeSwitchType
    {
        /// <summary>
        /// DedicatedToCommon is zero, so it is the default value.
        /// </summary>
        DedicatedToCommon,
        CommonToDedicated
    }
}
