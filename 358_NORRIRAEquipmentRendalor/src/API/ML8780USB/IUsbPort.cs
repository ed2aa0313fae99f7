using System;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    /// <summary>
    /// Represents interface of USB port.
    /// </summary>
    public interface IUsbPort
    {
        /// <summary>
        /// Gets or sets port name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Bytes are received.
        /// </summary>
        event EventHandler<PortDataEventArgs> DataReceived;

        /// <summary>
        /// Opens this instance.
        /// </summary>
        /// <returns></returns>
        bool Open();

        /// <summary>
        /// Closes this instance.
        /// </summary>
        /// <returns></returns>
        bool Close();

        /// <summary>
        /// Gets a value indicating whether this instance is open.
        /// </summary>
        /// <value><c>true</c> if this instance is open; otherwise, <c>false</c>.</value>
        bool IsOpen { get; }
    }
}
