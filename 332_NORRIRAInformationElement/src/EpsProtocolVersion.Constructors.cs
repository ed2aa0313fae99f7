// Written: the constructors that the elements and descriptors of EpsProtocolVersion.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using Int32 = System.Int32;
using String = System.String;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsProtocolVersion
    {
        public EpsProtocolVersion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(LteProtocolVersion), EpsProtocolVersionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsProtocolVersion(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, LteProtocolVersion value)
            : base(value, EpsProtocolVersionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
