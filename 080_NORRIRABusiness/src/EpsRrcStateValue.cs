namespace NORRIRA.Business
{
    public enum EpsRrcStateValue
    {
        /// <summary>
        /// Idle is zero, so a default value reads as idle.
        /// </summary>
        Idle = 0,
        Connected = 1
    }
}
