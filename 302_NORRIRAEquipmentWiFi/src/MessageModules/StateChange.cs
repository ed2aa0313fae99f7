/*
 * Reports WiFi radio state changes. On activation it sends an On frame, but only if the adapter is
 * enabled, and then listens to NetworkChange address events. Each event either sends a single Off
 * frame while the adapter is disabled or, when it is enabled, calls the supplied channel callback.
 */
using System;
using System.Net.NetworkInformation;

using NORRIRA.Equipment.WiFi.Frames;

namespace NORRIRA.Equipment.WiFi.MessageModules
{
    internal class StateChange : MessageModuleBase
    {
        private readonly Action wifiChannelCallback;
        /// <summary>
        /// Set after the first Off frame, so further address changes while disabled send no more;
        /// cleared when activation sends On.
        /// </summary>
        private bool wifiRadioStateOffFrameSent;
        private readonly IWiFiApi api;

        internal StateChange(IWiFiApi api, Action wifiChannelCallback)
        {
            this.wifiChannelCallback = wifiChannelCallback;
            this.api = api;
        }

        /// <summary>
        /// Returns false when activation is requested while the adapter is disabled, so the base class
        /// records no change and no handler is touched.
        /// </summary>
        protected override bool OnActivationStateChanged(bool active)
        {
            if (!active || api.IsWifiAdapterEnabled())
            {
                if (active)
                {
                    NetworkChange.NetworkAddressChanged += NetworkChangeOnNetworkAddressChanged;
                    SendFrame(new WiFiStateChangeReportFrame(Decoder.Messages.WiFi.WiFiRadioState.On));
                    wifiRadioStateOffFrameSent = false;
                }
                else
                    NetworkChange.NetworkAddressChanged -= NetworkChangeOnNetworkAddressChanged;
            }
            else
                return false;

            return true;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a handler that was never attached does nothing, so disposal
                // unsubscribes unconditionally.
                NetworkChange.NetworkAddressChanged -= NetworkChangeOnNetworkAddressChanged;
            }

            base.OnDispose(disposing);
        }

        private void NetworkChangeOnNetworkAddressChanged(object sender, EventArgs eventArgs)
        {
            // The event carries no adapter state, so the state is queried on each call.
            bool currentState = api.IsWifiAdapterEnabled();

            if (!currentState)
            {
                if (!wifiRadioStateOffFrameSent)
                {
                    wifiRadioStateOffFrameSent = true;
                    SendFrame(new WiFiStateChangeReportFrame(Decoder.Messages.WiFi.WiFiRadioState.Off));
                }
            }
            else
                wifiChannelCallback();
        }
    }
}
