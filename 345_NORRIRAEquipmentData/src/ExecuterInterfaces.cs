using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    // The executer interfaces under which DataFactory registers the part's executers (written from their callers and
    // implementers; they stood nowhere).

    public interface IPingExecuter : IServiceExecuter<PingSettings, PingSessionResult>
    {
    }

    /// <summary>Network connect over an NDIS (Ethernet or mobile broadband) interface.</summary>
    public interface INdisNetworkConnectExecuter : INetworkConnectExecuter
    {
    }

    /// <summary>Network connect by dial-up (RAS).</summary>
    public interface IRasNetworkConnectExecuter : INetworkConnectExecuter
    {
    }

    /// <summary>Network connect over Wi-Fi.</summary>
    public interface IWiFiNetworkConnectExecuter : INetworkConnectExecuter
    {
    }
}
