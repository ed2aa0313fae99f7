/*
 * Registers a push-to-talk start-call executer, but only when the channel descriptor supports the
 * operation pair 23/16. The executer is built from that pair's contexts and the shared mediator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    public partial class PttStartCallExecuter
    {
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            // This one guard returns before anything is registered, either for a descriptor of
            // another type or for a missing operation.
            if (channelDescriptor == null || !channelDescriptor.HasOperation(23, 16))
            {
                return;
            }

            var executer = new PttStartCallExecuter(channel, channelDescriptor.Contexts(23, 16).ToList(), mediator);
            // The single instance goes to the factory, its service identity to services, and the
            // instance itself to executers.
            factory.RegisterExecuter<IPttStartCallExecuter>(executer);
            services.Add(ServiceIdentity.OdmPttStartCallService);
            executers.Add(executer);            
        }

        // It stood nowhere: written from its caller above, as PttEnableExecuter's and PttDisableExecuter's are.
        protected PttStartCallExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
        }
    }
}
