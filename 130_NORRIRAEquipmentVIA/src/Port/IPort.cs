using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Port
{
    /// <summary>
    /// Callback to indicate port state for Polaris devices
    /// </summary>
    /// <param name="opened">Port is Opened or Closed</param>
    /// <param name="devName">The port number</param>
    internal delegate void CallbackDevChanged( bool opened, [ System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr) ] string devName );

    /// <summary>
    /// Callback to indicate a received message for Polaris devices
    /// </summary>
    /// <param name="msg">pointer to received message.</param>
    /// <param name="msgLength">message length.</param> 
    internal delegate void CallbackMsgReceived( IntPtr msg, int msgLength );

    /// <summary>
    /// Port represents the Raw transport layer of VIA device.
    /// </summary>
    public interface IPort
    {
        #region Events

        /// <summary>
        /// Occurs when data has been aquired.
        /// </summary>
        event EventHandler<PortDataEventArgs> PortData;

        /// <summary>
        /// Occurs when a error is raised during communication
        /// </summary>
        event EventHandler<EventArgs> PortError;

        #endregion

        #region Public Methods

        /// <summary>
        /// Activates the Port.
        /// </summary>
        /// <returns></returns>
        bool Activate();

        /// <summary>
        /// Deactivates the port.
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Sends a VIA raw message to the port. 
        /// </summary>
        /// <param name="message">a VIA data frame.</param>
        void Write( DataFrame message );

        #endregion

        #region Public Properties

        /// <summary>
        /// Represents the state of the port.
        /// True if port is activated.
        /// </summary>
        bool IsActivated { get;}

        #endregion
    }
}
