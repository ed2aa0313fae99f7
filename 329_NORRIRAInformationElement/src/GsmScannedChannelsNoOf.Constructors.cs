// Written: the constructors that the elements and descriptors of GsmScannedChannelsNoOf.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmScannedChannelsNoOf
    {
        public GsmScannedChannelsNoOf(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GsmScannedChannelsNoOfDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedChannelsNoOf(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GsmScannedChannelsNoOfDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
