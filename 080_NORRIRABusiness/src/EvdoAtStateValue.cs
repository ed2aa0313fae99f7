namespace NORRIRA.Business
{
    public enum EvdoAtStateValue
    {
        /// <summary>
        /// Invalid is -1, so a zero default reads as Inactive.
        /// </summary>
        Invalid = -1,
        Inactive = 0,
        Acquisition = 1,
        Sync = 2,
        Idle = 3,
        Access = 4,
        Connected = 5
    }
}
