// Written: the constructors that the elements and descriptors of FirmwareVersion.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using String = System.String;
    using Int32 = System.Int32;

    partial class FirmwareVersion
    {
        public FirmwareVersion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), FirmwareVersionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FirmwareVersion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, FirmwareVersionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
