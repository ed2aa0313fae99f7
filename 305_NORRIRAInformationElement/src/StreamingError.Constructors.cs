// Written: the constructors that the elements and descriptors of StreamingError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingError
    {
        public StreamingError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, StreamingErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
