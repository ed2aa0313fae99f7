// Written: the constructors that the elements and descriptors of PacketMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;

    partial class PacketMode
    {
        public PacketMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PacketModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PacketMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeInformation value)
            : base(value, PacketModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
