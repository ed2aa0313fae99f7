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
        RedirectionInfo = 3
    }
}
