using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class holds the result of a netwotk disconnect session.
    /// </summary>
    /// <seealso cref="SessionResult"/>
    public class NetworkDisconnectSessionResult : SessionResult
    {
        private const string AlreadyDisconnectedLabel = "AlreadyDisconnected";

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkDisconnectSessionResult"/> class.
        /// </summary>
       public NetworkDisconnectSessionResult(bool alreadyDisconnected = false)
        {
            AlreadyDisconnected = alreadyDisconnected;
        }

        /// <summary>
        /// Gets a flag that tell if the device was disconnected before the requested disconnect.
        /// </summary>
        public bool AlreadyDisconnected 
        {
            get { return (bool)this[AlreadyDisconnectedLabel]; }
            private set { this[AlreadyDisconnectedLabel] = value; }
        }
    }
}
