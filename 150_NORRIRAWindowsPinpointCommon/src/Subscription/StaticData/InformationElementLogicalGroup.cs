namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    /// <summary>
    /// Enumeration of information element logical groups available.
    /// </summary>
    public enum InformationElementLogicalGroup
    {
        /// <summary>
        /// Ie's: L1, L3, W2, T4, C1, C3, C4, C5, L0, W0, W1
        /// </summary>
        SignalStrength,
        /// <summary>
        /// Ie's: L2, W4, C2
        /// </summary>
        SignalQuality,
        /// <summary>
        /// Ie's: L5
        /// </summary>
        Rssi,
        /// <summary>
        /// Ie's: L1_sc, L3_sc, W2_sc, T4_sc
        /// </summary>
        SignalStrengthScanner,
        /// <summary>
        /// Ie's: L2_sc, W4_sc
        /// </summary>
        SignalQualityScanner,
        /// <summary>
        /// Ie's: L5_sc
        /// </summary>
        RssiScanner,
        /// <summary>
        /// Ie's: LT1, WT1
        /// </summary>
        PhyThroughputDownlink,
        /// <summary>
        /// Ie's: LT2, WT2
        /// </summary>
        PhyThroughputUplink,
        /// <summary>
        /// Ie's: LT1_app_m, WT1_app_m, Thp_g
        /// </summary>
        ApplicationThroughputDownlink,
        /// <summary>
        /// Ie's: LT2_app_m, WT2_app_m, Thp_p
        /// </summary>
        ApplicationThroughputUplink
    }
}
