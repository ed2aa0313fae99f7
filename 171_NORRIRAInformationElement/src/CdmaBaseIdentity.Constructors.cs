// Written: the constructors that the elements and descriptors of CdmaBaseIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    partial class CdmaBaseIdentity
    {
        public CdmaBaseIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), CdmaBaseIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaBaseIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, CdmaBaseIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
