// Written: the constructors that the elements and descriptors of MacModeUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class MacModeUplink
    {
        public MacModeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MacModeUplinkValue), MacModeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MacModeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MacModeUplinkValue value)
            : base(value, MacModeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
