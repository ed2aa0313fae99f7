namespace NORRIRA.Domain.Equipment
{
    /// <summary>
    /// None (0) is the default; the reasons use distinct bit values 0x1 and 0x2.
    /// </summary>
    public enum HealthStateChangeReason
    {
        /// <summary>
        /// No reason reported
        /// </summary>
        None = 0,
        /// <summary>
        /// SIM card is not accessible due to some error/problem
        /// </summary>
        SimNotUnlockedSuccessfully = 0x1,
        /// <summary>
        /// Phone is not in full functionality
        /// </summary>
        NotFullPhoneFunctionality = 0x2,
    }
}
