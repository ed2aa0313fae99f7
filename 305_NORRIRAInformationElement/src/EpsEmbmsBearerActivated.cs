/*
 * Models an eMBMS bearer activation as an event with no payload. The composer creates it from only
 * a time and its provider identity. ToContract emits a NoValueEventContract, and the singleton
 * descriptor rebuilds the event from any contract's Time and ProviderInstanceIdentity. No value
 * travels through the contract in either direction.
 */
using NORRIRA.Refinement.Contract;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsEmbmsBearerActivated : Event<EpsEmbmsBearerActivated, NotApplicable>
    {
        public override string ToString()
        {
            // There is no payload to show, so the text form is always empty.
            return string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract carries only what the base event supplies, matching the
            // NoValueEventContract type declared on the descriptor.
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// This identity is the same one the descriptor below uses for its Description attribute.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.RecordEventRadioEmbmsActivated)]
    abstract public class EpsEmbmsBearerActivatedComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime)
        {
            // Only the time and provider identity are needed, since the event has no value.
            Send(new EpsEmbmsBearerActivated(utcTime, this.ProviderInstanceIdentity));
        }
    }

    [SinglePropertyAccessor(ifc::PropertyAccessorType.Read)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.ReadOnly)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Embms)]
    [Group(Domain.Refinement.GroupCategory.RadioEvent)]
    [MiscCategory(ifc::MiscCategory.EventRadio)]
    [ifc::Description(InformationElementIdentity.RecordEventRadioEmbmsActivated)]
    public sealed partial class EpsEmbmsBearerActivatedDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsEmbmsBearerActivatedDescriptor OneAndOnlyInstance;
        public static EpsEmbmsBearerActivatedDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// No cast is made, so this accepts any contract type and reads only its Time and
        /// ProviderInstanceIdentity.
        /// </summary>
        protected override ifc::InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The raw identity from the contract is wrapped in a ProviderCompoundIdentity to match
            // what the event constructor takes.
            return new EpsEmbmsBearerActivated(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Runs once before Instance is first read, so the single shared descriptor exists by then.
        /// </summary>
        static EpsEmbmsBearerActivatedDescriptor()
        {
            OneAndOnlyInstance = new EpsEmbmsBearerActivatedDescriptor();
        }
    }
}
