// Written: the constructors that the elements and descriptors of AmpsSupplementalCodeChannel.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    partial class AmpsSupplementalCodeChannel
    {
        public AmpsSupplementalCodeChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), AmpsSupplementalCodeChannelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AmpsSupplementalCodeChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, AmpsSupplementalCodeChannelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
