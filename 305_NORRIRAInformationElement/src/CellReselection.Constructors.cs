// Written: the constructors that the elements and descriptors of CellReselection.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class CellReselection
    {
        public CellReselection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CellReselectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CellReselection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellReselectionInformation value)
            : base(value, CellReselectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CellReselection(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CellReselectionInformation(contract), CellReselectionDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
