namespace NORRIRA.InformationElement
{
    public enum VendorCommonGmmStateValue
    {
        Invalid = 99,

        /// <summary>
        /// GMM state is DEREGISTERED.
        /// </summary>
        NoGprs = 0,

        /// <summary>
        /// Mm state is IDLE.
        /// </summary>
        Idle = 1,

        /// <summary>
        /// GMM state is READY.
        /// </summary>
        Ready = 2,

        /// <summary>
        /// GMM state is STANDBY.
        /// </summary>
        Standby = 3,
    } // public enum VendorCommonGmmStateValue
}
