// Written: the constructors that the elements and descriptors of CdmaServiceOption.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    partial class CdmaServiceOption
    {
        public CdmaServiceOption(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), CdmaServiceOptionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaServiceOption(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, CdmaServiceOptionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
