namespace NORRIRA.PinpointMap.MtuLogfile
{
    /// <summary>
    /// Messages of the logfile reader and frames. The texts are not known, so each member gives
    /// its key, as the literal "AR_IO_..." messages beside them do.
    /// </summary>
    internal static class Resources
    {
        internal static string TA_ARG_ERR
        {
            get { return "TA_ARG_ERR"; }
        }

        internal static string TA_ARG_EXPT
        {
            get { return "TA_ARG_EXPT"; }
        }
    }
}
