namespace NORRIRA.Business
{
    public enum RoamingStatusValue
    {
        /// <summary>
        /// NotRegistered is zero, so a default value reads as not registered.
        /// </summary>
        NotRegistered = 0,
        HomeNetwork = 1,
        Roaming = 2
    }
}
