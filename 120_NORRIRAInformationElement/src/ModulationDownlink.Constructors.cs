// Written: the constructors that the elements and descriptors of ModulationDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class ModulationDownlink
    {
        public ModulationDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ModulationValue), ModulationDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ModulationDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModulationValue value)
            : base(value, ModulationDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
