namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Definition of Message types that supported by the DspFreeController.
    /// </summary>
    internal enum ReportMessageType
    {
        /// <summary>
        /// 0 is the default of an unset ReportMessageType, so an uninitialised value reads as None.
        /// </summary>
        None = 0,

        /// <summary>
        /// PesqReadyDownlink.
        /// </summary>
        PesqReadyDownlink = 90,

        /// <summary>
        /// PesqReadyUplink.
        /// </summary>
        PesqReadyUplink = 95,

        /// <summary>
        /// CallAnalysisReady.
        /// </summary>
        CallAnalysisReady = 140
    };
}
