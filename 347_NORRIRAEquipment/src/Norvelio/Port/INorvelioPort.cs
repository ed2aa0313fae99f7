namespace NORRIRA.Equipment.Norvelio.Port
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Equipment.Datang.Port;

    /// <summary>
    ///     The protocal of a Norvelio port.
    /// </summary>
    public interface INorvelioPort
    {
        /// <summary>
        ///     Gets a value indicating whether this port is active.
        /// </summary>
        /// <value>
        ///     A value indicating whether this port is active.
        /// </value>
        bool Active { get; }

        /// <summary>
        ///     A event when data received.
        /// </summary>
        event EventHandler<PortDataEventArgs> DataReceived;

        /// <summary>
        ///     Activates this port.
        /// </summary>
        /// <returns>
        ///     The value indicating whether activated successfully.
        /// </returns>
        bool Activate();

        /// <summary>
        ///     Deactivates this port.
        /// </summary>
        void Deactivate();

        /// <summary>
        ///     Writes the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        void Write(Data message);
    }
}
