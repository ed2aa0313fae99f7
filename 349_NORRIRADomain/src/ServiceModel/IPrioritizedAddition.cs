namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Defines an interface for an addition with priority.
    /// </summary>
    public interface IPrioritizedAddition : IAddition
    {
        /// <summary>
        /// Gets the priority of this addition.
        /// </summary>
        /// <value>
        /// The priority.
        /// </value>
        AdditionPriority Priority { get; }
    }
    /// <summary>
    /// Addition priorities.
    /// </summary>
    public enum AdditionPriority
    {
        /// <summary>
        /// Unspecified priority.
        /// </summary>
        None = 0,
        /// <summary>
        /// Lowest priority.
        /// </summary>
        Lowest = 10000,
        /// <summary>
        /// VeryLow priority.
        /// </summary>
        VeryLow = 25000,
        /// <summary>
        /// Low priority.
        /// </summary>
        Low = 50000,
        /// <summary>
        /// BelowNormal priority.
        /// </summary>
        BelowNormal = 75000,
        /// <summary>
        /// Normal priority.
        /// </summary>
        Normal = 100000,
        /// <summary>
        /// AboveNormal priority.
        /// </summary>
        AboveNormal = 125000,
        /// <summary>
        /// High priority.
        /// </summary>
        High = 150000,
        /// <summary>
        /// VeryHigh priority.
        /// </summary>
        VeryHigh = 175000,
        /// <summary>
        /// Highest priority.
        /// </summary>
        Highest = 200000,
        // The on-device driver's (036) priority for an addition (DTMF, volume) a service needs (guess: as Highest).
        MustHaveDesired = Highest,
        // The EMP/MIVOTO phone driver's (048) priority for an addition applied at once (guess: as Highest).
        Immediate = Highest,
        // The Qualcomm driver's (029) priorities (guesses): an addition answering at once through the modem API (DTMF)
        // as Highest; a handset-emulation volume addition and an on-device one as Lowest.
        Asynchronous = Highest,
        NoneToIdle = Lowest,
        OnDeviceMinimum = Lowest,
    }
}
