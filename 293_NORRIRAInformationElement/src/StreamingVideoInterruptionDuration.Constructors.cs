// Written: the constructors that the elements and descriptors of StreamingVideoInterruptionDuration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingVideoInterruptionDuration
    {
        public StreamingVideoInterruptionDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), StreamingVideoInterruptionDurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVideoInterruptionDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, StreamingVideoInterruptionDurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoInterruptionDurationDescriptor
    {
        private StreamingVideoInterruptionDurationDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
