using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// This <see cref="VideoDialExecuter"/> type provides executes logic for the operation of <see cref="OnDeviceServices.VideoDial"/>.
    /// </summary>
    /// <remarks>
    /// This class is CLS non compatible as it is used by CLS non compliant code.
    /// </remarks>
    [System.CLSCompliant(false)]
    public class VideoDialExecuter : BaseExecuter<VideoDialSettings, SessionResult>, IVideoDialExecuter
    {
        #region Fields

        private IHangUpExecuter hangUpExecuter;

        #endregion

        #region Properties

        public IHangUpExecuter HangUpExecuter 
        { 
            get
            {
                return hangUpExecuter;
            }

            private set
            {
                hangUpExecuter = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the operation defined by the given settings.
        /// </summary>
        /// <param name="sessionContext">Provides the necessary information for this executer.</param>
        /// <returns>
        /// The result of this operation.
        /// </returns>
        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            using (var session = new VideoDialExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return session.Start(HangUpExecuter);
            }
        }
        
        /// <summary>
        /// Create and initializes an instance of <see cref="VideoDialExecuter"/>
        /// </summary>
        /// <param name="channel">Provides an <see cref="IOnDeviceChannel"/> to be used by this executer.</param>
        /// <param name="factory"><see cref="IServiceFactory"/> that will contains <see cref="IVideoDialExecuter"/> instance.</param>
        /// <param name="services">List of services supported by it.</param>
        /// <param name="executers">List of executers.</param>
        /// <param name="mediator"> Collection of ODM specific settings and commands. </param>
        internal static void CreateIfSupported(
            IOnDeviceChannel channel,
            IServiceFactory factory,
            List<ServiceIdentity> services,
            List<System.IDisposable> executers,
            OdmServiceMediator mediator)
        {
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (descriptor != null && descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Dial) == true)
            {
                if (VideoDialCapableDevices.IsSupported(((ServiceProviderDescriptor)channel.EquipmentDescriptor).ModelIdentity))
                {
                    var videoDialExecuter = new VideoDialExecuter(channel, descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Dial).ToList(), executers, mediator);

                    factory.RegisterExecuter<IVideoDialExecuter>(videoDialExecuter);

                    services.Add(NORRIRA.IdentityRepository.ServiceIdentity.VideoDial);

                    executers.Add(videoDialExecuter);
                }
            }
        }

        protected VideoDialExecuter(IOnDeviceChannel channel, List<ushort> validContexts, IEnumerable<System.IDisposable> executers, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.MasterRunMode, TraceEventType.Verbose, Resources.VideoDialExecuterCreated);

            foreach (System.IDisposable executer in executers)
            {
                var candidate = executer as IHangUpExecuter;

                if (candidate != null)
                {
                    HangUpExecuter = candidate;

                    break;
                }
            }
        }

        #endregion
    }
}
