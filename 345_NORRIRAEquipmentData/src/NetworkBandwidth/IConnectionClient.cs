/*
 * Text command connection: log in within a timeout, write command lines, read replies, and start
 * reading iperf data.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    public interface IConnectionClient
    {
        void Login(string userName, string password, int loginTimeoutMs);

        bool IsConnected { get; }
        void WriteLine(string cmd);

        string Read();

        void Dispose();

        void BeginReadIperfDataFromTelnetSocket();
    }
}
