namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region FdlControlFunctionId

    /// <summary>
    /// FDL Control Function Id.
    /// </summary>
    public enum FdlControlFunctionId
        : int
    {
        /// <summary>
        /// Sets the channel mode.
        /// </summary>
        SetChannelMode = 1,

        /// <summary>
        /// Gets the channels.
        /// </summary>
        GetChannels = 2,

        /// <summary>
        /// Sets the port.
        /// </summary>
        SetPort = 7
    }

    #endregion
}
