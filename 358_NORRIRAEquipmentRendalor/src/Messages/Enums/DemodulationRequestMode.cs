namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    internal enum DemodulationRequestMode : int
    {
        /// <summary>
        /// Requests new data
        /// </summary>
        RequestsNewData = 0,

        /// <summary>
        /// Requests next data from new data
        /// </summary>
        RequestsContinuousData = 1,

        /// <summary>
        /// Requests data of unaccepted status among previously sent data
        /// </summary>
        RequestsRetransmission = 2
    }
}
