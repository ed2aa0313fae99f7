namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    /// <summary>
    /// Verbs indicate "requests" made to the receiving side, which can reply by either accepting or rejecting the request.
    /// </summary>
    public enum Verbs
    {
        /// <summary>
        /// Causes an accepting receiver to enable its use of the data flow represented by the given option.
        /// </summary>
        Will = 251,

        /// <summary>
        /// Causes a rejecting receiver to refuse using the data flow represented by the given option.
        /// </summary>
        Wont = 252,

        /// <summary>
        /// Causes an accepting receipient to allow transmission of the data flow represented by the given option.
        /// </summary>
        Do = 253,

        /// <summary>
        /// An indication by the receiver that they want the sender to prevent transmission of the data flow represented by the given option.
        /// </summary>
        Dont = 254,

        /// <summary>
        /// Interpret As Command.
        /// </summary>
        Iac = 255
    }
}
