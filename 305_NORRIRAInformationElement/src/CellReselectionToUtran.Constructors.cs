// Written: the constructors that the elements and descriptors of CellReselectionToUtran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CellReselectionToUtran
    {
        public CellReselectionToUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CellReselectionToUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CellReselectionToUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellReselectionInformation value)
            : base(value, CellReselectionToUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CellReselectionToUtran(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CellReselectionInformation(contract), CellReselectionToUtranDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
