// Written: the constructors that the elements and descriptors of CdmaServiceId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    partial class CdmaServiceId
    {
        public CdmaServiceId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaServiceIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaServiceId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaServiceIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
