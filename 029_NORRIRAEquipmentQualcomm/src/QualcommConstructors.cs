using System.Linq;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Pesq;
using NORRIRA.ServiceModel;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

// The constructors of the Qualcomm equipment and its monitor stood nowhere; written from their fields and callers (the
// equipment descriptor resolves the equipment through the container, as 318 Quavilor's is made).

namespace NORRIRA.Equipment.Qualcomm
{
    public partial class Qualcomm
    {
        public Qualcomm(
            EquipmentDescriptor descriptor,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory,
            ISubscriptionBroker informationElementBroker,
            IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            this.container = container;
            this.informationElementBroker = informationElementBroker;
            this.simInformationResolver = new SimInformationResolver(container);
            this.dataFactory = new QualcommDataFactory(descriptor, container);
            this.pesqFactory = new PesqFactory(container);
            this.odmFactory = new OnDeviceChannelFactory(descriptor, container);
        }
    }

    public partial class QualcommEquipmentMonitor
    {
        public QualcommEquipmentMonitor(IServiceProvider serviceProvider, ISubscriptionBroker informationElementBroker)
            : base(serviceProvider, informationElementBroker)
        {
            this.serviceProvider = serviceProvider;
            this.tracer = new TracerWithContext(TraceCategory.QualcommEquipment, () => serviceProvider == null || serviceProvider.Label == null ? string.Empty : serviceProvider.Label.Content);

            // The models whose circuit switched calls are followed by their call events (the static list).
            this.useCallEventsForCircuitSwitched = serviceProvider != null && serviceProvider.ProviderDescriptor != null &&
                CircuitSwitchedIdentities.Contains(serviceProvider.ProviderDescriptor.ModelIdentity);
        }
    }

    /// <summary>
    /// The descriptor of a Qualcomm equipment (Qualcomm.OnCreateProviderDescriptor; it stood nowhere): an equipment
    /// descriptor, as 318's QuavilorDescriptor is.
    /// </summary>
    [System.Serializable]
    public class QualcommDescriptor : EquipmentDescriptor
    {
    }
}
