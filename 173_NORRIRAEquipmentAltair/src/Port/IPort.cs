using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Altair.Port
{
  /// <summary>
  /// Port interface for communication with the device.
  /// </summary>
  public interface IPort
  {
    /// <summary>
    /// Is the port activated?
    /// </summary>
    bool IsActivated { get; }
    /// <summary>
    /// The IP-address.
    /// </summary>
    string Address { get; set; }
    /// <summary>
    /// The port.
    /// </summary>
    int Port { get; set; }
    /// <summary>
    /// Activate/reactivate port for communication.
    /// </summary>
    bool Activate();
    /// <summary>
    /// Deactivate the port.
    /// </summary>
    void Deactivate();
    /// <summary>
    /// Write a message to the port.
    /// </summary>
    /// <param name="message">The message</param>
    void Write(DataFrame message);
    /// <summary>
    /// Port for receiving messages from mobile
    /// </summary>
    event EventHandler<DataReceivedEventArgs> PortData;
    /// <summary>
    /// Channel for receiving errors from LogCreator
    /// </summary>
    event EventHandler<EventArgs> PortError;
  }
}
