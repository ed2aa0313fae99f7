/*
 * Declares the metadata for the MissingGsmNeighborGsmSymmetry event through attributes: GSM
 * technology, the control category and a complex contract type. It also turns stored contracts
 * back into event objects. One shared instance is built in a static field and returned by
 * Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.MissingGsmNeighborGsmSymmetry)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class MissingGsmNeighborGsmSymmetryDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every caller of Instance gets the same
        /// object.
        /// </summary>
        private static readonly MissingGsmNeighborGsmSymmetryDescriptor OneAndOnlyInstance = new MissingGsmNeighborGsmSymmetryDescriptor();

        public static MissingGsmNeighborGsmSymmetryDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Throws InvalidCastException for any contract that is not a ComplexEventContract. The
        /// event's constructor unpacks the contract.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new MissingGsmNeighborGsmSymmetry((ComplexEventContract)contract);
        }
    }
}
