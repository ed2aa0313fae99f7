/*
 * Registers a push-to-talk enable executer when the channel descriptor supports the operation pair
 * 23/25. It builds the executer from that pair's contexts and the shared mediator, then records it
 * with the factory, the service list and the disposable executers list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    public partial class PttEnableExecuter
    {
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<IdentityRepository.ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            // A descriptor of another type, or one without the operation, leaves the factory and
            // both lists unchanged.
            if (channelDescriptor != null && channelDescriptor.HasOperation(23, 25))
            {
                var executer = new PttEnableExecuter(channel, channelDescriptor.Contexts(23, 25).ToList(), mediator);
                factory.RegisterExecuter<IPttEnableExecuter>(executer);
                services.Add(ServiceIdentity.OdmPttEnableService);
                executers.Add(executer);            
            }
        }

        protected PttEnableExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            // Each construction writes an empty verbose trace line.
            Tracer.Write(TraceCategory.PttService, TraceEventType.Verbose, "");
        }   
    }
}
