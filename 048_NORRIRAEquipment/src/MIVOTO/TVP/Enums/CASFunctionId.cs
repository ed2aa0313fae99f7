namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region CASFunctionId

    /// <summary>
    /// CAS Function Id.
    /// </summary>
    public enum CASFunctionId
        : int
    {
        /// <summary>
        /// Access Class Control.
        /// </summary>
        AccessClassControl = 0,

        /// <summary>
        /// System Capability Control.
        /// </summary>
        SystemCapabilityControl = 1,

        /// <summary>
        /// PLMN Control.
        /// </summary>
        PlmnControl = 2,

        /// <summary>
        /// Voice Codec Control.
        /// </summary>
        VoiceCodecControl = 3,

        /// <summary>
        /// Edge Capability Control.
        /// </summary>
        EdgeCapabilityControl = 4,

        /// <summary>
        /// Audio Inject Control.
        /// </summary>
        AudioInjectControl = 6,

        /// <summary>
        /// Cell Selection Control.
        /// </summary>
        CellSelectionControl = 9
    }

    #endregion
}
