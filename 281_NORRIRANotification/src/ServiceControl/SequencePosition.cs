namespace NORRIRA.Notification.ServiceControl {
    /// <summary>
    /// Marks a step in a start or stop sequence.
    /// </summary>
    public enum SequencePosition
    {
        None = 0,
        /// <summary>
        /// Begins step.
        /// </summary>
        Begin,
        /// <summary>
        /// Ends step.
        /// </summary>
        End,
        /// <summary>
        /// Fails step.
        /// </summary>
        Fail,

        /// <summary>
        /// The name 010's sequence activities give <see cref="Begin"/>.
        /// </summary>
        Start = Begin,

        /// <summary>
        /// The name 010's sequence activities give <see cref="Fail"/>.
        /// </summary>
        Fault = Fail,

        // A call in a synchronized call sequence that is neither the first nor the last (190).
        Continues = 4,

        // Other names the quality measurement scheduler (190) uses.
        Initial = Begin,
        Final = End
    };
}
