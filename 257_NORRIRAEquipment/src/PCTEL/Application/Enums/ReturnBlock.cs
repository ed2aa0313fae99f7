namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// This command may only be sent for OPTION 3 in WCDMA, IS2000 and IS95 modes. This commands specifies wheter the 
    /// C-2000 automatically send the measurement report or only upon receiving a Special Report Request command for 
    /// OPTION 3.
    /// </summary>
    public enum ReturnBlock
    {
        /// <summary>
        /// Zero means manual here, the reverse of MessageMode where zero is Automatic.
        /// </summary>
        ManualOnly = 0,
        AutomaticMode = 1
    }
}
