/*
 * Receiver of new work orders, identified by a provider instance and a producer identity.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement
{
    public interface IWorkOrderChannel
    {
        Identity ProviderInstanceIdentity { get; }
        ProducerIdentity ProducerIdentity { get; }

        void OnNewWorkOrder(IWorkOrder workOrder);
    }
}
