// Written: the constructors that the elements and descriptors of LastPacket.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class LastPacket
    {
        public LastPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(LastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public LastPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, LastPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
