namespace NORRIRA.Business
{
    public enum MediaBearerType
    {
        /// <summary>
        /// Any is zero, so a default value reads as Any, not a specific bearer.
        /// </summary>
        Any = 0,
        CS = 1,
        IP = 2
    }
}
