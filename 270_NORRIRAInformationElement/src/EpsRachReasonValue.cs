namespace NORRIRA.InformationElement
{
    using System;

    /// <summary>
    /// Enum used for the RachReason.
    /// </summary>
    public enum EpsRachReasonValue
    {
        /// <summary>
        /// Connection Request.
        /// </summary>
        ConnectionRequest = 0,

        /// <summary>
        /// Radio Link Failure
        /// </summary>
        RadioLinkFailure = 1,

        /// <summary>
        /// Uplink Data Arrival
        /// </summary>
        UplinkDataArrival = 2,

        /// <summary>
        /// Downlink Data Arrival
        /// </summary>
        DownlinkDataArrival = 3,

        /// <summary>
        /// LTE Handover
        /// </summary>
        Handover = 4,
    }
}
