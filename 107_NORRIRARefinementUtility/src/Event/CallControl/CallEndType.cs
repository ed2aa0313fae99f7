namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Call end type
    /// </summary>
    public enum CallEndType
    {
        /// <summary>
        /// Normal call end
        /// </summary>
        Normal,

        /// <summary>
        /// NWI release with cause user busy
        /// </summary>
        UserBusy,

        /// <summary>
        /// Technical drop reason: RRC connection release missing
        /// </summary>
        TechnicalDropReleaseMissing,

        /// <summary>
        /// Technical drop reason: Rrc connection release received for IMS call on Lower layer section.
        /// </summary>
        NotACallCompletedWithSignallingBearer,

        /// <summary>
        /// Technical drop reason: Rrc connection release received for IMS call on SDCCH section
        /// </summary>
        NotACallCompletedWithSdcch,

        /// <summary>
        /// Technical drop reason: SIP bye response missing
        /// </summary>
        TechnicalDropSipByeResponseMissing,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        SpeechEnd = 6,
        NetworkInitiated = 7,
        Abnormal = 8,
        CallAbandon = 9,
        RequestedByUserForCircuitSwitched = 10,
        RrcConnectionRelease = 11,
        Local = 12,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        MobileDisconnect = 13,
    }
}
