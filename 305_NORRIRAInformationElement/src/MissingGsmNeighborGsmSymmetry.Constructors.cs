// Written: the constructors that the elements and descriptors of MissingGsmNeighborGsmSymmetry.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class MissingGsmNeighborGsmSymmetry
    {
        public MissingGsmNeighborGsmSymmetry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MissingGsmNeighborGsmSymmetryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MissingGsmNeighborGsmSymmetry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MissingNeighborGsmSymmetryInformation value)
            : base(value, MissingGsmNeighborGsmSymmetryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MissingGsmNeighborGsmSymmetry(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MissingNeighborGsmSymmetryInformation(contract), MissingGsmNeighborGsmSymmetryDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
