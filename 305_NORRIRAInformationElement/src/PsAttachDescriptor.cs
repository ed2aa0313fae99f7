/*
 * Rebuilds a PsAttach event from its stored contract through one shared descriptor instance. The
 * attributes tag its identity, group and radio technology, and declare ComplexEventContract as the
 * contract type, which is the type FromContract casts to.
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
    [Description(InformationElementIdentity.NeLayer3PsAttach)]
    [Group(GroupCategory.OthersUmtsPsEvents)]
    [MiscCategory(MiscCategory.GSM)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [SinglePropertyAccessor(PropertyAccessorType.IE)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class PsAttachDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly PsAttachDescriptor OneAndOnlyInstance = new PsAttachDescriptor();
        
        public static PsAttachDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type makes this cast throw InvalidCastException.
            return new PsAttach((ComplexEventContract) contract);
        }
    }
}
