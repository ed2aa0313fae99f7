using System.ComponentModel;
using System.Net.NetworkInformation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data.NetworkConnect
{
  /// <summary>
  /// Provides Wi-Fi pairing support via a mobile hotspot wireless access device.
  /// </summary>
  /// <seealso cref="T:NORRIRA.Equipment.Data.NetworkConnect.EthernetNetworkConnectExecuter" />
  /// <seealso cref="T:NORRIRA.Equipment.Data.IWiFiNetworkConnectExecuter" />
  public partial class WifiPairedNetworkConnectExecuter : EthernetNetworkConnectExecuter, IWiFiNetworkConnectExecuter, INetworkConnectExecuterInternal,
                                                  INetworkConnectExecuter,
                                                  INetworkDisconnectExecuter
  {
    private IWifiHotspotPairing wifiHotspotPairingAddition;

    /// <summary>
    /// Gets the mode supported by the implementation.
    /// </summary>
    /// <value>
    /// The mode.
    /// </value>
    public override NetworkConnectMode Mode
    {
      get { return NetworkConnectMode.WifiPairing; }
    }

    /// <summary>
    /// Validates that this service can be started with specified settings.
    /// </summary>
    /// <param name="settings">The settings.</param>
    /// <returns>Validation results for a service that will be started with specified settings.</returns>
    /// <seealso cref="M:NORRIRA.ServiceModel.IServiceExecuter{NORRIRA.Services.Settings.NetworkConnectSettings,NORRIRA.Services.NetworkConnectSessionResult}.CanStart(T)">
    /// I Operation - CanStart
    /// </seealso>
    public override ValidationResults CanStart(NetworkConnectSettings settings)
    {
      var results = new ValidationResults();
      if (wifiHotspotPairingAddition.CurrentInterface == null)
        results.AddResult(new ValidationResult(GetNotPairedMessage(), this, Properties.Resources.NetworkConnectValidationKey, null, null));
      else
      {
        if (wifiHotspotPairingAddition.CurrentInterface.OperationalStatus != OperationalStatus.Up)
        {
          results.AddResult(new ValidationResult(Properties.Resources.NotPreconnected, this, Properties.Resources.NetworkConnectValidationKey, null, null));
          return results;
        }
      }

      if (settings.SucceedIfAlreadyConnected == false)
        results.AddResult(new ValidationResult(Properties.Resources.AlreadyConnected, this, Properties.Resources.NetworkConnectValidationKey, null, null));

      return results;
    }

    /// <summary>
    /// Validates that this service can be started with specified settings.
    /// </summary>
    /// <param name="settings">The settings.</param>
    /// <returns>Validation results for a service that will be started with specified settings.</returns>
    /// <seealso cref="M:NORRIRA.ServiceModel.IServiceExecuter{NORRIRA.Services.Settings.NetworkDisconnectSettings,NORRIRA.Services.NetworkDisconnectSessionResult}.CanStart(T)">
    /// I Operation - CanStart
    /// </seealso>
    public override ValidationResults CanStart(NetworkDisconnectSettings settings)
    {
      var flag = base.CanStart(settings);
      if (wifiHotspotPairingAddition.CurrentInterface == null)
        flag.AddResult(new ValidationResult(GetNotPairedMessage(), this, Properties.Resources.NetworkConnectValidationKey, null, null));
      return flag;
    }

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    ///   <c>true</c> if the method has been called directly or indirectly by a user's code; otherwise, <c>false</c>.
    /// </param>
    protected override void OnDispose(bool disposing)
    {
      if (disposing && wifiHotspotPairingAddition != null)
      {
        ((INotifyPropertyChanged)wifiHotspotPairingAddition).PropertyChanged -= OnWifiHotspotPairingAdditionOnPropertyChanged;
        wifiHotspotPairingAddition = null;
      }

      base.OnDispose(disposing);
    }

    private string GetNotPairedMessage()
    {
      return string.Format(Properties.Resources.NotPaired, ((IAddition)wifiHotspotPairingAddition).Name);
    }

    private void OnWifiHotspotPairingAdditionOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
    {
      if (sender != wifiHotspotPairingAddition || !(propertyChangedEventArgs.PropertyName == "CurrentInterface"))
        return;
      UpdateDeviceName(wifiHotspotPairingAddition.CurrentInterface.Description);
    }
  }
}
