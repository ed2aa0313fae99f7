/*
 * Rebuilds a PsAttachFailure from its stored contract through one shared descriptor instance. The
 * ContractType attribute names ComplexEventContract, which is the same type FromContract casts to.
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
    [Description(InformationElementIdentity.NeLayer3PsAttachFailure)]
    [Group(GroupCategory.OthersUmtsPsEvents)]
    [MiscCategory(MiscCategory.GSM)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [SinglePropertyAccessor(PropertyAccessorType.IE)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class PsAttachFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type initializes, so every caller of Instance gets this same object.
        /// </summary>
        private static readonly PsAttachFailureDescriptor OneAndOnlyInstance = new PsAttachFailureDescriptor();
        
        public static PsAttachFailureDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type makes this cast throw InvalidCastException.
            return new PsAttachFailure((ComplexEventContract) contract);
        }
    }
}
