namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Shows whether default format or 4 access bursts is used.
    /// </summary>
    public enum ControlAckTypeValue
    {
        /// <summary>
        /// 4 access bursts are used to transfer the packet control acknowledgement messages.
        /// Frame structure is see 44.060 9.1.34a.2
        /// </summary>
        Burst4,

        /// <summary>
        /// The RLC/MAC block has the default format, see see 44.060 9.1.34a.1
        /// </summary>
        Default,
    } // public enum ControlAckTypeValue
} // namespace NORRIRA.InformationElement
