namespace NORRIRA.Business
{
    /// <summary>
    /// None is zero, so a default value reads as no phone state.
    /// </summary>
    public enum CdmaPhoneStateValue
    {
        None = 0,
        Init = 1,
        Idle = 2,
        Access = 3,
        Traffic = 4
    }
}
