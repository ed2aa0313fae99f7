// Written: the constructors that the elements and descriptors of NormalizedReceivedSignalLevel.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class NormalizedReceivedSignalLevel
    {
        public NormalizedReceivedSignalLevel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmSignalStrength), NormalizedReceivedSignalLevelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NormalizedReceivedSignalLevel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmSignalStrength value)
            : base(value, NormalizedReceivedSignalLevelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
