using System.Net;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// How an NDIS connect ended (written from EthernetNetworkConnectExecuter and its subclasses; the class stood
    /// nowhere): how the connection was obtained and the IP address the interface is expected to get, when known.
    /// </summary>
    public class ConnectResult
    {
        public ConnectResult(ConnectMethod methodUsed)
            : this(methodUsed, null)
        {
        }

        public ConnectResult(ConnectMethod methodUsed, IPAddress expectedIpAddress)
        {
            MethodUsed = methodUsed;
            ExpectedIpAddress = expectedIpAddress;
        }

        public ConnectMethod MethodUsed { get; private set; }

        public IPAddress ExpectedIpAddress { get; private set; }
    }

    /// <summary>
    /// How a disconnect ended (written from its callers): whether the connection was already down.
    /// </summary>
    public class DisconnectResult
    {
        public DisconnectResult()
            : this(false)
        {
        }

        public DisconnectResult(bool isAlreadyDisconnected)
        {
            IsAlreadyDisconnected = isAlreadyDisconnected;
        }

        // The phone drivers (Altair 173, Melvovo 178) set it once they know the connection was down.
        public bool IsAlreadyDisconnected { get; set; }
    }
}
