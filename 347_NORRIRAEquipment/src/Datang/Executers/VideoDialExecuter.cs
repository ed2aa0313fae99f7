/*
 * Provides the video-dial executer for Datang equipment. The constructor ties it to
 * ServiceIdentity.VpService. OnCreateService publishes this instance as IVideoDialExecuter and
 * lists VpService among the services. OnCreateSession builds a VideoDialExecuterSession for each
 * session context and hands it the base class's SendFrame and FindModule.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Executers
{
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.Equipment.Norvelio.Executers;
    
    
    internal class VideoDialExecuter : DatangExecuterBase<VideoDialSettings, SessionResult>, IVideoDialExecuter
    {
        
        public VideoDialExecuter(Identity identity)
            : 
                base(identity, ServiceIdentity.VpService)
        {
        }

        protected override void OnCreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registration and the services entry both refer to this executer. Adding VpService
            // here matches the identity passed to the base constructor.
            factory.RegisterExecuter<IVideoDialExecuter>(this);
            services.Add(ServiceIdentity.VpService);
        }

        protected override DatangExecuterSessionBase<VideoDialSettings, SessionResult> OnCreateSession(SessionContext<VideoDialSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
        {
            return (new VideoDialExecuterSession(
                        sessionContext, 
                        equipmentMonitor, 
                        synchronizer, 
                        atSupervisor, 
                        SendFrame, 
                        FindModule));
        }
    }
}
