/*
 * Exposes network disconnect as a separately registered service that hands every disconnect
 * session to the network connect executer supplied at construction, keeping no state beyond that
 * reference.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;    
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    public class NetworkDisconnectExecuter : DataServiceExecuterBase<NetworkDisconnectSettings, NetworkDisconnectSessionResult>, INetworkDisconnectExecuter 
    {
        private readonly INetworkConnectExecuterInternal networkConnectExecuter;

        public override NetworkDisconnectSessionResult Start(NORRIRA.ServiceModel.SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            // The result, and any exception thrown, come straight from the wrapped executer's
            // disconnect overload.
            return this.networkConnectExecuter.Start(sessionContext);
        }
        
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, System.Collections.Generic.List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            // Registers under the disconnect interface and reports the identity that the
            // constructor handed to the base as the network disconnect service.
            factory.RegisterExecuter<INetworkDisconnectExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        public NetworkDisconnectExecuter(Identity instanceIdentity, INetworkConnectExecuterInternal networkConnectExecuter, DataServiceMediator mediator) : base(instanceIdentity, mediator, ServiceIdentity.NetworkDisconnectService) {
            // Rejecting null here means Start never has to check for a missing executer.
            if (networkConnectExecuter == null) {
                throw new ArgumentNullException("networkConnectExecuter");
            }
            
            this.networkConnectExecuter = networkConnectExecuter;
        }
    }
}
