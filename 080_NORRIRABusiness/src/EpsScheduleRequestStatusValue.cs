namespace NORRIRA.Business
{
    public enum EpsScheduleRequestStatusValue
    {
        /// <summary>
        /// Invalid is zero, so an unset value never reads as Idle.
        /// </summary>
        Invalid = 0,
        Idle = 1,
        Pending = 2,
        // Names 183 (HiSilicon refinement) gives these values.
        Active = Pending,
        Inactive = Idle,
        Blocked = Invalid,
    }
}
