namespace NORRIRA.Equipment.VIA.Messages.Enums
{
    /// <summary>
    /// Specifies DSPM spy ids
    /// </summary>
    public enum EtsDspmSpyId : int
    {
        /// <summary>
        /// All off
        /// </summary>
        AllOff = 0,

        /// <summary>
        /// Send Rx/Tx data to DSPM
        /// </summary>
        DspmRfcRxTxSpy = 52,

        /// <summary>
        /// Schedule Finger power
        /// </summary>
        DspmSchFngrPwrSpy = 83
    }
}
