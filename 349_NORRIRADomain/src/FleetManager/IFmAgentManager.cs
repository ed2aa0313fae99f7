using System;

namespace NORRIRA.Domain.FleetManager
{
    /// <summary>
    /// The AgentExecuterManager handles the communication with a fmagent service
    /// located on a device.
    /// </summary>
    public interface IFmAgentManager
    {
        /// <summary>
        /// Creates an IFmAgentExecuter.
        /// If no parameters are given, it's expected that the baseaddress
        /// will be given when configuring me
        /// </summary>
        /// <param name="address">The address to the device</param>
        IFmAgentExecuter CreateFmAgentExecuter(Uri address = null);
    }
}
