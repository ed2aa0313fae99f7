namespace NORRIRA.Business
{
    public enum RoamingStatusValue
    {
        /// <summary>
        /// NotRegistered is zero, so a default value reads as not registered.
        /// </summary>
        NotRegistered = 0,
        HomeNetwork = 1,
        Roaming = 2,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        NONROAMING = 3,
        ROAMING = Roaming,
        // Names 183 (HiSilicon refinement) gives these values.
        Home = HomeNetwork,
    }
}
