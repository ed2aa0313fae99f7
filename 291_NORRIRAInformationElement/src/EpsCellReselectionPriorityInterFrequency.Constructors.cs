// Written: the constructors that the elements and descriptors of EpsCellReselectionPriorityInterFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsCellReselectionPriorityInterFrequency
    {
        public EpsCellReselectionPriorityInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EpsCellReselectionPriorityInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellReselectionPriorityInterFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, EpsCellReselectionPriorityInterFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
