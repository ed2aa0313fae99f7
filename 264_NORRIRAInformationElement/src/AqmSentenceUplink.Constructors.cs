// Written: the constructors that the elements and descriptors of AqmSentenceUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    partial class AqmSentenceUplink
    {
        public AqmSentenceUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(String), AqmSentenceUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AqmSentenceUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, String value)
            : base(value, AqmSentenceUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
