namespace NORRIRA.Equipment.HiSilicon.Port
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// Logic to communicate with port.
    /// </summary>
    public interface IPort
    {
        #region events
        /// <summary>
        /// Fired when data is received.
        /// </summary>
        event EventHandler<DataReceivedEventArgs> PortData;

        /// <summary>
        /// Fired when port error occurs.
        /// </summary>
        event EventHandler<EventArgs> PortError;

        /// <summary>
        /// Activate port.
        /// </summary>
        /// <returns>True if port is activated.</returns>
        bool Activate();

        /// <summary>
        /// Deactivate port.
        /// </summary>
        void Deactivate();

        #endregion

        #region Propierties

        /// <summary>
        /// True if the port is activated.
        /// </summary>
        bool IsActivated { get; }

        #endregion


        #region Methods

        /// <summary>
        /// Writes data frames to the specified port.
        /// </summary>
        /// <param name="message">Data frame to send.</param>
        void Write(DataFrame message);

        #endregion
    }
}
