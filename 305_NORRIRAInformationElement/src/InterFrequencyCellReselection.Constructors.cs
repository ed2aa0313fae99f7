// Written: the constructors that the elements and descriptors of InterFrequencyCellReselection.cs are made with, which stood nowhere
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
    partial class InterFrequencyCellReselection
    {
        public InterFrequencyCellReselection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(InterFrequencyCellReselectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public InterFrequencyCellReselection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CellReselectionInformation value)
            : base(value, InterFrequencyCellReselectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal InterFrequencyCellReselection(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CellReselectionInformation(contract), InterFrequencyCellReselectionDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
