using System.Net;

namespace NORRIRA.Domain.Equipment
{
    /// <summary>
    /// Provides service for broadcasting location
    /// </summary>
    public interface IPositionBroadcaster
    {
        /// <summary>
        /// The interface to where broadcast should take place
        /// </summary>
        IPAddress BroadcastInterface { get; }

        /// <summary>
        /// The port to where to broadcast
        /// </summary>
        int BroadcastPort { get; }

        /// <summary>
        /// Starts broadcasting to BroadcastInterface and BroadcastPort; Shutdown ends it.
        /// </summary>
        void Startup();

        void Shutdown();
    }
}
