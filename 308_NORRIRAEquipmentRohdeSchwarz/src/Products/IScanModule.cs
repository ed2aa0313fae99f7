namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using System;
    using System.Collections.ObjectModel;
    using System.Net;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using global::RohdeSchwarz.API.Mixed;

    /// <summary>
    /// Represents a RohdeSchwarz scan module.
    /// </summary>
    public interface IScanModule : System.IDisposable
    {
        /// <summary>
        /// Connects to the specified module.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <param name="address">
        /// The IP Address.
        /// </param>
        /// <returns>
        /// True if successful.
        /// </returns>
        bool Connect(StatusFrame status, IPAddress address);

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        /// <returns>
        /// True if successful.
        /// </returns>
        bool Disconnect();

        /// <summary>
        /// Gets a value indicating whether the product is connected.
        /// </summary>
        bool Connected { get; }

        /// <summary>
        /// Gets the version info.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <returns>
        /// The version.
        /// </returns>
        string GetVersionInformation(StatusFrame status);

        /// <summary>
        /// Gets the modules connected.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <returns>
        /// The receivers.
        /// </returns>
        Collection<Receiver> GetConnectedReceivers(StatusFrame status);

        /// <summary>
        /// Starts the measurement.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <returns>
        /// The meassurement is successful started.
        /// </returns>
        bool StartMeasurement(StatusFrame status);

        /// <summary>
        /// Stops the measurement.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <returns>
        /// The meassurement is successful stopped.
        /// </returns>
        bool StopMeasurement(StatusFrame status);

        /// <summary>
        /// Registers the eventhandler for result data.
        /// </summary>
        /// <param name="sendFrame">
        /// Event handler.
        /// </param>
        void RegisterResultDataListener(Action<ObjectFrame> sendFrame);
         
        /// <summary>
        /// Unregisters the result data listener.
        /// </summary>
        void UnregisterResultDataListener();

        /// <summary>
        /// Applies the settings.
        /// </summary>
        /// <param name="status">
        /// The status.
        /// </param>
        /// <param name="settings">
        /// The settings.
        /// </param>
        /// <returns>
        /// The settings were successful applied.
        /// </returns>
        bool ApplySettings(StatusFrame status, INativeScanSettings settings);
    }
}
