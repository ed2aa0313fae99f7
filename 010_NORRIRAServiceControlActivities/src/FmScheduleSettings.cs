using System;
using System.Net;
using System.Net.NetworkInformation;
using NORRIRA.Business;
using NORRIRA.ServiceControl.Activities.Enums;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// This settings class encapsulates all the needed information to start
  /// a Fleet Manager Schedule.
  /// </summary>
  public class FmScheduleSettings
  {
    /// <summary>
    /// The equipment IP address.
    /// </summary>
    public IPAddress EquipmentIpaddress { get; private set; }

    /// <summary>
    /// The type of FM Schedule.
    /// </summary>
    public FmScheduleType FmScheduleType { get; private set; }

    /// <summary>
    /// Test type can be "once" or "recurring".
    /// If the test type is "once" then this property is "false",
    /// if the test type is "recurring" then this property is "true".
    /// </summary>
    public bool Recurring { get; private set; }

    /// <summary>
    /// If true, the test uses a proxy server to communicate with the target device.
    /// </summary>
    public bool UseProxy { get; private set; }

    /// <summary>
    /// Gets the proxy server address.
    /// </summary>
    public Uri ProxyAddressUri { get; private set; }

    /// <summary>
    /// Gets the port number of the proxy server.
    /// </summary>
    public IPPort ProxyPort { get; private set; }

    /// <summary>
    /// Gets the retry count.
    /// </summary>
    public int RetryCount { get; private set; }

    /// <summary>
    /// Gets the retry interval.
    /// </summary>
    public TimeSpan RetryInterval { get; private set; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="equipmentIpAddress">
    /// The IP address of the target device.
    /// </param>
    /// <param name="fmScheduleType">
    /// The type of the FM schedule being performed.
    /// </param>
    /// <param name="recurring">
    /// Indicate whether it is a recurring schedule or not.
    /// </param>
    /// <param name="useProxy">
    /// If true, use a HTTP proxy server to communicate with target device.
    /// </param>
    /// <param name="proxyAddressUri">
    /// The URI address of the proxy server.
    /// </param>
    /// <param name="proxyPort">
    /// The port number of the proxy server.
    /// </param>
    /// <param name="retryCount">
    /// The retry count.
    /// </param>
    /// <param name="retryInterval">
    /// The retry interval.
    /// </param>
    public FmScheduleSettings(
      IPAddress equipmentIpAddress,
      FmScheduleType fmScheduleType,
      bool recurring,
      bool useProxy,
      Uri proxyAddressUri,
      IPPort proxyPort,
      int retryCount,
      TimeSpan retryInterval)
    {
      EquipmentIpaddress = equipmentIpAddress;
      FmScheduleType = fmScheduleType;
      Recurring = recurring;
      UseProxy = useProxy;
      ProxyAddressUri = proxyAddressUri;
      ProxyPort = proxyPort;
      RetryCount = retryCount;
      RetryInterval = retryInterval;
    }
  }
}
