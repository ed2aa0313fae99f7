// Written: the constructors that the elements and descriptors of CdmaSearcherWindowR.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    partial class CdmaSearcherWindowR
    {
        public CdmaSearcherWindowR(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaSearcherWindowRDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSearcherWindowR(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaSearcherWindowRDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
