namespace NORRIRA.Business
{
    public enum EpsScheduleRequestStatusValue
    {
        /// <summary>
        /// Invalid is zero, so an unset value never reads as Idle.
        /// </summary>
        Invalid = 0,
        Idle = 1,
        Pending = 2
    }
}
