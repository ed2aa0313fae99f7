// The other halves of classes whose constructors (and a few members) stood nowhere; written from their callers and the
// fields the first halves hold.
namespace NORRIRA.Equipment.HiSilicon
{
    using System.Net;
    using Microsoft.Practices.Unity;
    using NORRIRA.Core;
    using NORRIRA.Core.Container;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.HiSilicon.Products;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.ServiceModel;

    public partial class HiSilicon
    {
        /// <summary>The producer of the driver's frames (HiSiliconChannelDescriptor's).</summary>
        internal static readonly IdentityRepository.ProducerIdentity ProducerIdentity = IdentityRepository.ProducerIdentity.HiSilicon;

        /// <summary>
        /// The HiSilicon equipment, as the service provider factory creates an equipment (as the other drivers').
        /// </summary>
        public HiSilicon(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            this.container = container;
            this.simInformationResolver = new SimInformationResolver(container);
            this.dataFactory = new DataFactory(descriptor, container);
            this.pesqFactory = new PesqFactory(container);
            this.InformationElementBroker = container.ResolveSafe<ISubscriptionBroker>();
        }
    }

    public partial class HiSiliconChannel
    {
        /// <summary>
        /// The air interface channel of a product: its settings are the product's; the agent it logs through is made
        /// for the AT port of the AT supervisor.
        /// </summary>
        public HiSiliconChannel(ServiceProviderChannelDescriptor channelDescriptor, IProduct product, HiSiliconAtSupervisor atSupervisor)
            : base(channelDescriptor, product.Settings)
        {
            this.product = product;
            this.AtSupervisor = atSupervisor;

            if (Settings != null)
            {
                Settings.SettingsSaving += OnSettingsSave;
            }

            CreateAgent(atSupervisor != null ? (string)atSupervisor.AtPortName : string.Empty);
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Agent
{
    using System.Collections.Generic;
    using System.Net;

    public partial class AgentClient
    {
        /// <summary>The client of the agent on a host: its LTE command and data ports and its GU OM command and data ports.</summary>
        public AgentClient(IPAddress host, int controlPort, int dataPort, int guOmControlPort, int guOmDataPort)
        {
            this.lteCommandEndPoint = new IPEndPoint(host, controlPort);
            this.lteDataEndPoint = new IPEndPoint(host, dataPort);
            this.guCommandEndPoint = new IPEndPoint(host, guOmControlPort);
            this.guDataEndPoint = new IPEndPoint(host, guOmDataPort);
            this.lteCommandFrameSplitter = new HiSiliconFrameSplitter();
            this.lteDataFrameSplitter = new HiSiliconFrameSplitter();
            this.guCommandFrameSplitter = new HiSiliconFrameSplitter();
            this.guDataFrameSplitter = new HiSiliconFrameSplitter();
        }
    }

    public partial class HiSiliconFrameSplitter
    {
        public HiSiliconFrameSplitter()
        {
            this.parseState = ParseState.SearchDelimiter;
            this.currentFrame = new List<byte>();
            this.currentFrameLock = new object();
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Products
{
    using NORRIRA.Equipment.HiSilicon.Enums;

    internal abstract partial class ProductBase
    {
        protected ProductBase(ProtocolVersion version)
        {
            this.version = version;
        }
    }
}

namespace NORRIRA.Equipment.ZalleRa.Settings
{
    public abstract partial class ZalleRaLogMaskSettings
    {
        /// <summary>A log mask of no instance of its own (LogMaskBalong710's).</summary>
        protected ZalleRaLogMaskSettings()
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    /// <summary>
    /// The obfuscator's reader of hidden strings (a setting's name in KeyEventMessageSettings). It stood nowhere: it
    /// decodes nothing and hands the hidden text on as it is.
    /// </summary>
    internal static class StringTable
    {
        public static string Get(string hidden, int key)
        {
            return hidden;
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Services
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    internal partial class AtExecuterSession
    {
        internal AtExecuterSession(SessionContext<ATSettings> sessionContext, HiSiliconChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.DataExecuters
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;

    public partial class HiSiliconUmtsSmsSendExecuter
    {
        /// <summary>The UMTS SMS send executer on the AT port supervisor (as the data factory makes the default one).</summary>
        public HiSiliconUmtsSmsSendExecuter(Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor atPortSupervisor, IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, new MCoreSmsWrapper(), atPortSupervisor, manager)
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Port
{
    public partial class HiSiliconSerialPortLayer
    {
        public HiSiliconSerialPortLayer(string portName, DataModel.BaudRate baudRate)
            : base(portName, baudRate)
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.AT
{
    using NORRIRA.Equipment.Framework;

    public partial class HiSiliconAtHandler
    {
        /// <summary>The handler of the AT port layer the AT supervisor makes (it creates the handler with its port layer).</summary>
        public HiSiliconAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon.Detector
{
    using NORRIRA.Domain.Equipment;

    public partial class HiSiliconSimulatorDetector
    {
        /// <summary>The detector of the phone behind the HiSilicon agent, as the equipment loader creates a detector.</summary>
        public HiSiliconSimulatorDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(DetectionInterval, enhancedDetectorInformation)
        {
        }
    }
}

namespace NORRIRA.Equipment.HiSilicon
{
    internal partial class HiSiliconDescriptor
    {
        /// <summary>The descriptor of a HiSilicon phone, whose equipment is the HiSilicon equipment (as the other drivers').</summary>
        public HiSiliconDescriptor()
            : base(typeof(HiSilicon))
        {
        }
    }
}
