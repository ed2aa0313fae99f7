namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    /// <summary>
    /// Describes the sharing mode of an information element group.
    /// </summary>
    public enum SharingMode
    {
        /// <summary>
        /// No sharing. LTE_sc_rsrp and LTE_ded_rsrp will both show LTE RSRP if they have recently
        /// reported a value.
        /// </summary>
        None,
        /// <summary>
        /// The last reporting information element of the "sharing group" report to both itself and
        /// those attached to it. E.g. LTE_sc_rsrp will report of LTE_ded_rsrp, and vice versa, whichever
        /// had the last recent update.
        /// </summary>
        Local,
        /// <summary>
        /// Global sharing. E.g. both LTE_sc_rsrp and LTE_ded_rsrp will report the same value (and technology),
        /// whichever reported the last (recent) measurement.
        /// </summary>
        Global
    }
}
