// Written: the constructors that the elements and descriptors of AqmSentenceDownlink.cs are made with, which stood nowhere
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
    partial class AqmSentenceDownlink
    {
        public AqmSentenceDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(String), AqmSentenceDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AqmSentenceDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, String value)
            : base(value, AqmSentenceDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
