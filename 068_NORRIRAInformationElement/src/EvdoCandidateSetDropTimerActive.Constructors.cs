// Written: the constructors that the elements and descriptors of EvdoCandidateSetDropTimerActive.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoCandidateSetDropTimerActive
    {
        public EvdoCandidateSetDropTimerActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EvdoCandidateSetDropTimerActiveDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EvdoCandidateSetDropTimerActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<byte>(System.Linq.Enumerable.ToList(value)), EvdoCandidateSetDropTimerActiveDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
