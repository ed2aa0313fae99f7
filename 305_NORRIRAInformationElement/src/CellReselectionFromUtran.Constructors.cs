// Written: the constructors that the elements and descriptors of CellReselectionFromUtran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CellReselectionFromUtran
    {
        public CellReselectionFromUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CellReselectionFromUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CellReselectionFromUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellReselectionInformation value)
            : base(value, CellReselectionFromUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CellReselectionFromUtran(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CellReselectionInformation(contract), CellReselectionFromUtranDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
