namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This enumeration defines the different EmmCsFallbackResponseValue result values.
    /// </summary>
    public enum EmmCsFallbackResponseValue
    {
        /// <summary>
        /// EmmCsFallbackResponse result value: CsFallbackRejectedByTheUe.
        /// </summary>
        CsFallbackRejectedByTheUe = 0,

        /// <summary>
        /// EmmCsFallbackResponse result value: CsFallbackAcceptedByTheUe.
        /// </summary>
        CsFallbackAcceptedByTheUe = 1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        CsFallbackAcceptedByUe = 2,
    }
}
