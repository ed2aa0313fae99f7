namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region LogPointTimerFunctionId

    /// <summary>
    /// Log Point Timer Function Id.
    /// </summary>
    public enum LogPointTimerFunctionId
        : int
    {
        /// <summary>
        /// Activate.
        /// </summary>
        Activate = 1,

        /// <summary>
        /// Deactivate.
        /// </summary>
        Deactivate = 2
    }

    #endregion
}
