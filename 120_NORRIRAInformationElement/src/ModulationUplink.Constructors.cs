// Written: the constructors that the elements and descriptors of ModulationUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class ModulationUplink
    {
        public ModulationUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ModulationValue), ModulationUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ModulationUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModulationValue value)
            : base(value, ModulationUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
