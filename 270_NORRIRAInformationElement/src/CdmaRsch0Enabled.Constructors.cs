// Written: the constructors that the elements and descriptors of CdmaRsch0Enabled.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaRsch0Enabled
    {
        public CdmaRsch0Enabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), CdmaRsch0EnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRsch0Enabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, CdmaRsch0EnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
