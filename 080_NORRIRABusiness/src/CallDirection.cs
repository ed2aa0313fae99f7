namespace NORRIRA.Business
{
    /// <summary>
    /// Determines call direction for voice calls.
    /// </summary>
    public enum CallDirection
    {
        /// <summary>
        /// Call direction is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// Call direction is Mobile Originated.
        /// </summary>
        MobileOriginated,

        /// <summary>
        /// Call direction is Mobile Terminated.
        /// </summary>
        MobileTerminated,

        /// <summary>
        /// Speech sent from the mobile (uplink).
        /// </summary>
        Upload,

        /// <summary>
        /// Speech received by the mobile (downlink).
        /// </summary>
        Downlink,

        // The quality measurement scheduler's direction of the terminal that synchronizes first (190).
        SO,

        // Other names 190 uses.
        Unspecified = Unknown,
        In = MobileTerminated,

        // Directions the ACU devices (217) and the soft DSP controller (045) name: the descriptor's default
        // (no number in the code), and a device receiving voice ("Create a SoftDspItem for a device receiving voice").
        OriginatedReceived = SO + 1,
        ReceivedVoice = Downlink,

        // The refinement utilities' (107) names.
        InBound = MobileTerminated,
        UnknownCall = Unknown,
        Mobile_Originated = MobileOriginated,
        // The names 305's call events use.
        Originated = MobileOriginated,
        Terminated = MobileTerminated,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        MobileOriginating = 7,
        Outgoing = 8,
        MobileTerminating = 9,
        Originating = 10,
        Terminating = 11,
        Undetermined = 12,
        // The EMP/MIVOTO phone driver's (048) names.
        Mt = MobileTerminated,
        Undefined = Unknown,
    }
}
