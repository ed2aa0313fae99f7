namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The category of the message coming in from UE.
    /// </summary>
    public enum LogCategory
    {
        /// <summary>
        /// Indicates air message.
        /// </summary>
        AirMessage = 1, 

        /// <summary>
        /// Indicates layer message.
        /// </summary>
        LayerMessage, 

        /// <summary>
        /// Indicates key event message.
        /// </summary>
        KeyEventMessage, 

        /// <summary>
        /// Indicates user plane message.
        /// </summary>
        UserPlaneMessage,

        // The names the HiSilicon driver's (244) settings use.
        LOG_AIR_MSG = AirMessage,
        KeyEventMessages = KeyEventMessage,
        HIUE_PS_LOG_USERPLANE_UL = UserPlaneMessage,
    }
}
