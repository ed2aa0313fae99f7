/*
 * Models an eMBMS bearer deactivation as a payload-free event, paired with a composer and a
 * singleton descriptor. The composer stamps a new event with a UTC time and its
 * ProviderInstanceIdentity before sending it. ToContract produces a NoValueEventContract. The
 * descriptor rebuilds the event from only the contract's Time and ProviderInstanceIdentity, so
 * nothing else survives the round trip.
 */
using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsEmbmsBearerDeactivated : Event<EpsEmbmsBearerDeactivated, NotApplicable>
    {
        public override string ToString()
        {
            // The event holds no value, so it always renders as an empty string.
            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Only base event data goes into the contract, consistent with the
            // NoValueEventContract type named by ContractType.
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// Uses the same identity as the descriptor's Description attribute, linking composer output to
    /// this event type.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.RecordEventRadioEmbmsDeactivated)]
    abstract public class EpsEmbmsBearerDeactivatedComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime)
        {
            // Builds and sends the event in one step; no other input is read.
            this.Send(new EpsEmbmsBearerDeactivated(utcTime, this.ProviderInstanceIdentity));
        }
    }

    [SinglePropertyAccessor(ifc::PropertyAccessorType.Read)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ReadOnly)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Embms)]
    [Group(Domain.Refinement.GroupCategory.RadioEvent)]
    [MiscCategory(ifc::MiscCategory.EventRadio)]
    [ifc::Description(InformationElementIdentity.RecordEventRadioEmbmsDeactivated)]
    public sealed partial class EpsEmbmsBearerDeactivatedDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsEmbmsBearerDeactivatedDescriptor OneAndOnlyInstance;
        public static EpsEmbmsBearerDeactivatedDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// Any contract is accepted here because nothing is cast; only Time and
        /// ProviderInstanceIdentity are used.
        /// </summary>
        protected override ifc::InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract's provider identity is wrapped in a new ProviderCompoundIdentity for
            // the event constructor.
            return new EpsEmbmsBearerDeactivated(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Creates the single descriptor once, before the type is first accessed.
        /// </summary>
        static EpsEmbmsBearerDeactivatedDescriptor()
        {
            OneAndOnlyInstance = new EpsEmbmsBearerDeactivatedDescriptor();
        }
    }
}
