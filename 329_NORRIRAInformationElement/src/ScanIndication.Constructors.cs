// Written: the constructors that the elements and descriptors of ScanIndication.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class ScanIndication
    {
        // The form the composer and the descriptor make it with: a value-less indication, in context or not.
        public ScanIndication(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool inContext)
            : base(default(NotApplicable), ScanIndicationDescriptor.Instance, utcTime, providerInstanceIdentity, inContext)
        {
        }
    }
}
