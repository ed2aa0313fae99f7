/*
 * Runs a Wi-Fi data channel over one network interface by delegating to message modules. A scan
 * module is driven by the Wi-Fi settings, and a state-change module reports a lost active state
 * back to the channel. Both share one Wi-Fi API created for the descriptor's interface.
 * Initialization must come before activation, since it hands each module the SendFrame callback
 * through which frames reach the channel's Write. Activation and deactivation fan out to every
 * module and set the channel state from the combined result, and dispose releases the modules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Equipment.WiFi
{
    using System.Net.NetworkInformation;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.WiFi.MessageModules;
    using NORRIRA.Equipment.WiFi.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;

    internal class WiFiNetworkCardChannel : EquipmentChannel
    {
        private readonly IList<IMessageModule> messageModules;
        private readonly IWiFiApi api;

        internal WiFiNetworkCardChannel(WiFiNetworkCardChannelDescriptor descriptor, WiFiSettings settings) :
            base(descriptor, settings)
        {
            this.messageModules = new List<IMessageModule>();
            this.api = WiFiApi.Create(descriptor.NetworkInterface);
            this.AddMessageModule(new ScanResult(this.api, base.Settings as WiFiSettings));
            this.AddMessageModule(new StateChange(this.api, this.SetChannelStateActiveStateLost));
        }

        protected override void OnInitialize()
        {
            foreach (var module in this.messageModules)
            {
                module.SendFrame = this.SendFrame;
            }
            base.OnInitialize();
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            var result = false;

            // A null API skips the modules and leaves result false, so the channel ends Failed.
            if (api != null)
            {
                // The non-short-circuit & calls Activate on every module even after one fails. For
                // example, scan true and state-change false gives false, and CleanUp then
                // deactivates both.
                result = this.messageModules.Aggregate(true, (bool current, IMessageModule module) => current & module.Activate());
            }

            if (result)
            {
                base.ChannelState = ChannelState.Activated;
            }
            else
            {
                this.CleanUp();
                base.ChannelState = ChannelState.Failed;
            }
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            var result = this.CleanUp();

            // If any module fails to deactivate, the state is left unchanged rather than set to
            // Deactivated.
            if (result)
            {
                base.ChannelState = ChannelState.Deactivated;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.messageModules.ToList().ForEach(m => m.Dispose());
                this.messageModules.Clear();
            }

            base.OnDispose(disposing);
        }

        private bool CleanUp()
        {
            bool result = true;
            foreach (var module in messageModules)
            {
                result &= module.Deactivate();
            }
            return result;
        }

        private void SendFrame(DataFrame frame)
        {
            if (frame != null)
            {
                // Frames raised off the channel's thread are posted through FastAsyncInvoke, and
                // null frames are dropped.
                if (InvokeRequired)
                {
                    FastAsyncInvoke(DoSendLog, frame);
                }
                else
                {
                    DoSendLog(frame);
                }
            }
        }

        private void DoSendLog(Object log)
        {
            Write((DataFrame) log);
        }

        private void AddMessageModule(IMessageModule module)
        {
            if (module != null)
            {
                messageModules.Add(module);
            }
        }

        private void SetChannelStateActiveStateLost()
        {
            base.ChannelState = ChannelState.ActiveStateLost;
        }
    }
}
