namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The cat type.
    /// </summary>
    public enum CatType
    {
        /// <summary>
        /// For cat type of measurements.
        /// </summary>
        Measurement = 0, 

        /// <summary>
        /// For cat type of air messages.
        /// </summary>
        AirMessage = 1, 

        /// <summary>
        /// For cat type of interlayer messages.
        /// </summary>
        InterlayerMessage = 2, 

        /// <summary>
        /// For cat type of events.
        /// </summary>
        Event = 3, 

        /// <summary>
        /// For cat type of user plane messages.
        /// </summary>
        UserPlaneMessage = 4, 

        /// <summary>
        /// Indicates a generic UE message.
        /// </summary>
        UeMessage = 5, 

        /// <summary>
        /// Indicates a generic UE command.
        /// </summary>
        UeCommand = 16, 

        GuOtaMessage = 0x51, 

        GuWcdmaOtaMessage = 0x52, 

        GuTransMessage = 0x54, 

        /// <summary>
        /// Indicates a generic agent request or response.
        /// </summary>
        HisiAgentCommand = 0xf0,

        // The names the HiSilicon driver's (244) frames use.
        Ue = UeMessage,
        UeCmd = UeCommand,
        InformationOfGu = GuOtaMessage,
        TransTestOfGu = GuTransMessage,
    }
}
