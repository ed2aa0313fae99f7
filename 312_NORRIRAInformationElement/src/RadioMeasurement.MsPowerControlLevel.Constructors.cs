// Written: the constructors that the elements and descriptors of RadioMeasurement.MsPowerControlLevel.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MsPowerControlLevel
    {
        public MsPowerControlLevel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmTxPower), MsPowerControlLevelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MsPowerControlLevel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmTxPower value)
            : base(value, MsPowerControlLevelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
