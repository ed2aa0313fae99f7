/*
 * Rebuilds a PsDetach from a NoValueEventContract through one shared descriptor instance.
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
    [Description(InformationElementIdentity.NePsDetach)]
    [Group(GroupCategory.OthersUmtsPsEvents)]
    [MiscCategory(MiscCategory.GSM)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [SinglePropertyAccessor(PropertyAccessorType.IE)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class PsDetachDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialization and returned by Instance on every call.
        /// </summary>
        private static readonly PsDetachDescriptor OneAndOnlyInstance = new PsDetachDescriptor();
        
        public static PsDetachDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // No cast is needed, because only the base contract's Time and
            // ProviderInstanceIdentity are read. The identity is wrapped in a new
            // ProviderCompoundIdentity to fit the event constructor.
            return new PsDetach(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
