// Written: the constructors that the elements and descriptors of StreamingPlayerServiceIpAccessTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    partial class StreamingPlayerServiceIpAccessTime
    {
        public StreamingPlayerServiceIpAccessTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingPlayerServiceIpAccessTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingPlayerServiceIpAccessTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, StreamingPlayerServiceIpAccessTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
