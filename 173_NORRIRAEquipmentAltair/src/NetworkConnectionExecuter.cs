// Written from its caller, Altair.OnInitialize (it stood nowhere), as the Melvovo driver's is: the NDIS network connect
// of the phone's data port, made and undone over AT (AltairAtHandler.SetNetworkConnectionEnabled / Disabled).
namespace NORRIRA.Equipment.Altair.Executors
{
    using System;
    using NORRIRA.Equipment.Altair.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    internal class NetworkConnectionExecuter : EthernetNetworkConnectExecuter
    {
        private static readonly TimeSpan AtTimeout = TimeSpan.FromSeconds(10);

        private readonly AltairAtSupervisor atSupervisor;

        internal NetworkConnectionExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, AltairAtSupervisor atSupervisor)
            : base(instanceIdentity, mediator, deviceName, false, false, false)
        {
            this.atSupervisor = atSupervisor;
        }

        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            ConnectResult result = null;
            this.atSupervisor.UseAtHandler<AltairAtHandler>(AtTimeout, handler => result = handler.SetNetworkConnectionEnabled(sessionContext));
            return result;
        }

        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            DisconnectResult result = null;
            this.atSupervisor.UseAtHandler<AltairAtHandler>(AtTimeout, handler => result = handler.SetNetworkConnectionDisabled(sessionContext));
            return result;
        }
    }
}
