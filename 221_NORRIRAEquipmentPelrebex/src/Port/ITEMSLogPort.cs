namespace NORRIRA.Equipment.Pelrebex.Port
{
    using System;

    using NORRIRA.Core;

    public interface ITEMSLogPort
    {
        /// <summary>
        /// Data received event.
        /// </summary>
        event EventHandler<PortDataEventArgs> PortData;

        /// <summary>
        /// Port error event.
        /// </summary>
        event EventHandler<EventArgs> PortError;

        /// <summary>
        /// Activate port.
        /// </summary>
        bool Activate();

        /// <summary>
        /// Deactivate port.
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Indicates if port has been opened
        /// </summary>
        bool IsOpen { get; }
    }
}
