/*
 * Defines the payload-free EVDO connection success event and its singleton descriptor. ToContract
 * wraps the event in a NoValueEventContract, and FromContract rebuilds an event from nothing but a
 * contract's Time and ProviderInstanceIdentity, so those two values are all that a round trip
 * keeps.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EVDO Connection Success event.
    /// </summary>
    public sealed partial class EvDoConnectionSuccess : Refinement.InformationElement.Event<EvDoConnectionSuccess, Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Empty because the event has no payload to render.
        /// </summary>
        public override string ToString() { return string.Empty; }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    /// <summary>
    /// EvDo Connection Success Information Element Descriptor.
    /// </summary>
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [RadioTechnology(IdentityRepository.RadioTechnology.RadioTechnologyCdma20001x)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Connection_Success)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [Refinement.Contract.ContractType(typeof(EventContract<NORRIRA.Refinement.Utility.EvDoConnectionAttemptResultInformation?>))]
    public sealed partial class EvDoConnectionSuccessDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoConnectionSuccessDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Set once by the static constructor before Instance is first read.
        /// </summary>
        private static readonly EvDoConnectionSuccessDescriptor OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // No cast is needed since only members common to every InformationElementContract are
            // read; the provider identity is wrapped in a new ProviderCompoundIdentity to fit the
            // event constructor.
            return new EvDoConnectionSuccess(contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        static EvDoConnectionSuccessDescriptor()
        {
            OneAndOnlyInstance = new EvDoConnectionSuccessDescriptor();
        }
    }
}
