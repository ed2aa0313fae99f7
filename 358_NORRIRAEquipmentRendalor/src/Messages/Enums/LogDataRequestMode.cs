namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    internal enum LogDataRequestMode : int
    {
        /// <summary>
        /// Notifies the latest demodulating result data.
        /// Descriptor is -1 for the scanner mode,and 0 or 1 for the cell mode.
        /// </summary>
        RequestsTheLatestData = 0,

        /// <summary>
        /// Notifies data sending after the log data were notified lastly.
        /// Descriptor is -1 for the scanner mode,and 0 or 1 for the cell mode.
        /// </summary>
        RequestsUntransmittedData = 1,

        /// <summary>
        /// Notifies the log data specified with specification data number
        /// </summary>
        RequestsRetransmission = 2
    }
}
