namespace NORRIRA.Equipment.MIVOTO.DebugMux
{
    using System;

    internal interface IDataProvider : IDisposable
    {
        /// <summary>
        /// Connect to data provider
        /// </summary>
        /// <param name="packetMode">mode of operation</param>
        /// <param name="timeout">0 for non blocking socket</param>
        /// <returns>Success or failure</returns>
        bool Connect(DataPacketMode packetMode, int timeout);

        /// <summary>
        /// Disconnect from data provider
        /// </summary>
        /// <returns>Success or failure</returns>
        bool Disconnect();

        /// <summary>
        /// Send data to data provider
        /// </summary>
        /// <param name="bytes">data to send</param>
        /// <returns>Success or failure</returns>
        bool Send(byte[] bytes);

        /// <summary>
        /// Notification for new data
        /// </summary>
        OnDataAvailableHandler OnDataAvailable { set; }

        /// <summary>
        /// Notification for TVP Device disconnect event
        /// </summary>
        OnDisconnectHandler OnDisconnect { set; }
    }

    internal delegate void OnDataAvailableHandler(byte[] buf);
    internal delegate void OnDisconnectHandler();
}
