// Written: the constructors that the elements and descriptors of CellReselectionToEutran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CellReselectionToEutran
    {
        public CellReselectionToEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CellReselectionToEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CellReselectionToEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellReselectionInformation value)
            : base(value, CellReselectionToEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CellReselectionToEutran(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CellReselectionInformation(contract), CellReselectionToEutranDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
