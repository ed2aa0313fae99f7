namespace NORRIRA.Business
{
    public enum EpsSmStateValue
    {
        /// <summary>
        /// Active is zero, so a default value reads as active, not inactive.
        /// </summary>
        Active = 0,
        Inactive = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Setup = 2,
    }
}
