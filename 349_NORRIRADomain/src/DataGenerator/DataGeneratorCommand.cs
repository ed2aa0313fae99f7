using System;

namespace NORRIRA.Domain.DataGenerator
{
    /// <summary>
    /// The generator supports commands: assigning ports, configuring datapaths, starting and stopping.
    /// </summary>
    [Serializable]
    public enum DataGeneratorCommand
    {
        /// <summary>
        /// Not used
        /// </summary>
        None = 0,

        /// <summary>
        /// <para>Assigns all TCP ports, other attributes are unused. The result is communicated back
        /// in a PropertyChangeReply with PropertyName="PortAssignment". The result is literally the same
        /// as the request with the addition of the port assignments.</para>
        /// <para>Only one port assignment command can be active at a time, which is sent on port 30303.</para>
        /// </summary>
        PortAssignment = 1,

        /// <summary>
        /// Initializes (i.e. controllable by the Start/Stop commands) a specific datapath by opening a listener/acceptor.
        /// </summary>
        Setup = 2,

        /// <summary>
        /// Starts a specific datapath. Must have been initialized via a Setup command.
        /// </summary>
        Start = 3,

        /// <summary>
        /// Stops a specific datapath. Must have been started via a Start command (or remotely by server)
        /// </summary>
        Stop = 4,
    }
}
