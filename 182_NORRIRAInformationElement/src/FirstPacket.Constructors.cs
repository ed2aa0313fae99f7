// Written: the constructors that the elements and descriptors of FirstPacket.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class FirstPacket
    {
        public FirstPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, FirstPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
