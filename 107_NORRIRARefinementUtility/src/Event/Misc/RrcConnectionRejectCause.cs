namespace NORRIRA.Refinement.Utility.Event.Misc
{
    using System;

    /// <summary>
    /// RrcConnectionReject failure cause
    /// </summary>
    [Serializable]
    public enum RrcConnectionRejectCause
    {
        /// <summary>
        /// Invalid argument 
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// RrcConnectionReject due to congestion
        /// </summary>
        Congestion = 1,

        /// <summary>
        /// RrcConnectionReject due to unspecified reason
        /// </summary>
        Unspecified = 2,

        /// <summary>
        /// RrcConnectionReject due to redirected carrier information
        /// </summary>
        RedirectionInfo = 3,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Redirect = 4,
        BarredAndT302Running = 5,
        ReqSvcNotAvailableOnThisCell = 6,
    }
}
