// Written: the constructors that the elements and descriptors of CdmaFsch0Enabled.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFsch0Enabled
    {
        public CdmaFsch0Enabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), CdmaFsch0EnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFsch0Enabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, CdmaFsch0EnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
