namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Routing area update type.
    /// </summary>
    public enum RoutingAreaUpdateTypeValue
    {
        /// <summary>
        /// RA updating
        /// </summary>
        RAUpdating = 0,

        /// <summary>
        /// Combined RA/LA updating
        /// </summary>
        CombinedRAOrLAUpdating,

        /// <summary>
        /// Combined RA/LA updating with IMSI attach
        /// </summary>
        CombinedRAOrLAUpdatingWithImsiAttach,

        /// <summary>
        /// Periodic updating
        /// </summary>
        PeriodicUpdating
    }
}
