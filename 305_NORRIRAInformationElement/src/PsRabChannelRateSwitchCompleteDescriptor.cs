/*
 * Rebuilds a PsRabChannelRateSwitchComplete from its ComplexEventContract through one shared
 * descriptor. The ContractType attribute names the type that FromContract casts to.
 */
using NORRIRA.Refinement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.NePsRabChannelRateSwitchComplete)]
    [Group(GroupCategory.OthersUmtsPsEvents)]
    [MiscCategory(MiscCategory.GSM)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [SinglePropertyAccessor(PropertyAccessorType.IE)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class PsRabChannelRateSwitchCompleteDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once during type initialization, and Instance returns this same object every
        /// time.
        /// </summary>
        private static readonly PsRabChannelRateSwitchCompleteDescriptor OneAndOnlyInstance = new PsRabChannelRateSwitchCompleteDescriptor();
        
        public static PsRabChannelRateSwitchCompleteDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The event's constructor receives the contract itself. A contract of another type
            // makes the cast throw InvalidCastException.
            return new PsRabChannelRateSwitchComplete((ComplexEventContract) contract);
        }
    }
}
