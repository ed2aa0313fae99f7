using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Melvovo.Properties;
using NORRIRAEquipmentMelvovoApiWrapper;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Melvovo.Executors
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.Melvovo.Properties.Resources;

    internal class NetworkConnectionExecuter : EthernetNetworkConnectExecuter
    {
        private ApiWrapper apiWrapper;

        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            ValidationResults result = new ValidationResults();
            if (this.LocalIPAddresses.SafeIsAssigned())
            {
                result.AddResult(new ValidationResult(
                    Resources.NetworkConnectAlreadyConnected, this, "", null, null));
            }
            return result;
        }

        internal NetworkConnectionExecuter(Identity instanceIdentity, DataServiceMediator mediator, String deviceName)
            : base(instanceIdentity, mediator, deviceName, false, false, false) { }

        internal void SetApiWrapper(ApiWrapper apiWrapper)
        {
            this.apiWrapper = apiWrapper;
        }

        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose, "NetworkConnectExecuter:NdisConnect running");

            ConnectResult result = EnableRadio();

            Tracer.Write(TraceCategory.Melvovo, TraceEventType.Verbose, "NetworkConnectExecuter:NdisConnect finished");

            return result;
        }

        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            return DisableRadio();
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }

        private ConnectResult EnableRadio()
        {
            ConnectMethod connectMethod = 0;
            // Melvovo have connectionless/woken up devices, meaning they are connected to the
            // LTE network but is not transmitting/receiving, but when there is a request, it wakes up
            // to handle the request, then goes to sleep again. To emulate that we just disable the
            // radio signal in our benchmark. We have to wake it up again in case the tag "ndiscon" 
            // is sent.
            if (apiWrapper == null)
            {
                Tracer.Write(TraceCategory.Melvovo, TraceEventType.Error, "ApiWrapper not set");
            }
            else if (apiWrapper.Equipment.IsRadioEnabled())
            {
                connectMethod = ConnectMethod.AlreadyConnected;
            }
            else
            {
                apiWrapper.Equipment.SetRadioState(true);
            }

            return new ConnectResult(connectMethod);
        }

        private DisconnectResult DisableRadio()
        {
            DisconnectResult result = new DisconnectResult();

            if (apiWrapper != null)
            {
                MelvovoEquipment equipment = apiWrapper.Equipment;
                // Connection is alread closed to set this to true
                result.IsAlreadyDisconnected = !equipment.IsRadioEnabled();

                if (!result.IsAlreadyDisconnected)
                    equipment.SetRadioState(false);
            }
            else
            {
                Tracer.Write(TraceCategory.Melvovo, TraceEventType.Error, "ApiWrapper not set");
            }

            return result;
        }
    }
}
