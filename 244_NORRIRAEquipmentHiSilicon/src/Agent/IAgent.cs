namespace NORRIRA.Equipment.HiSilicon.Agent
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Equipment.HiSilicon.Frames;

    /// <summary>
    /// Handle the event when a successful connection is made.
    /// </summary>
    public delegate void ConnectedEventHandler();

    /// <summary>
    /// Handle the event when connection fails.
    /// </summary>
    public delegate void ConnectionFailureEventHandler();

    /// <summary>
    /// Handle the event when data is accepted from the device.
    /// </summary>
    /// <param name="data">Data from device.</param>
    public delegate void DataReceivedEventHandler(List<byte[]> data);

    /// <summary>
    /// Handle the event when the connection is lost.
    /// </summary>
    public delegate void DisconnectedEventHandler();

    /// <summary>
    /// Defines the interface for communicating to and from device
    /// </summary>
    public interface IAgent : IDisposable
    {
        /// <summary>
        /// Raised when a successful connection is made.
        /// </summary>
        event ConnectedEventHandler Connected;

        /// <summary>
        /// Raised when connection fails.
        /// </summary>
        event ConnectionFailureEventHandler ConnectFailure;

        /// <summary>
        /// Raised when the connection is lost.
        /// </summary>
        event DisconnectedEventHandler Disconnected;

        /// <summary>
        /// Raised when data is accepted from the device.
        /// </summary>
        event DataReceivedEventHandler DataReceived;
        
        /// <summary>
        /// Raised when AT response is recieved.
        /// </summary>
        event ResponseReceivedEventHandler ResponseReceived;

        /// <summary>
        /// Connect to the device.
        /// </summary>
        /// <returns>true on a successful connection.</returns>
        bool Connect();

        /// <summary>
        /// Disconnect from the device.
        /// </summary>
        void Disconnect();
        
        /// <summary>
        /// Whethe the diag port is connected.
        /// </summary>
        /// <returns>True if it's connected.</returns>
        bool IsConnected();

        /// <summary>
        /// Gets channel connection information.
        /// </summary>
        AgentChannelConnectionInformation ChannelConnectionInformation { get; }

        /// <summary>
        /// AT port number.
        /// </summary>
        int AtPort { get; set; }

        /// <summary>
        /// Send command.
        /// </summary>
        /// <param name="request">Request frame.</param>
        /// <returns>True if it's successful.</returns>
        bool SendCommand(HiSiliconRequestFrame request);
    }
}
