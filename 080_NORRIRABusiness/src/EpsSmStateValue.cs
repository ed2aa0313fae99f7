namespace NORRIRA.Business
{
    public enum EpsSmStateValue
    {
        /// <summary>
        /// Active is zero, so a default value reads as active, not inactive.
        /// </summary>
        Active = 0,
        Inactive = 1
    }
}
