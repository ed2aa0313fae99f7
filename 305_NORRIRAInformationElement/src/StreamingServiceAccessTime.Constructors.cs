// Written: the constructors that the elements and descriptors of StreamingServiceAccessTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    partial class StreamingServiceAccessTime
    {
        public StreamingServiceAccessTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingServiceAccessTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingServiceAccessTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, StreamingServiceAccessTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
