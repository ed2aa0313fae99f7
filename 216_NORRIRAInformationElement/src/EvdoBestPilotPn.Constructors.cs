// Written: the constructors that the elements and descriptors of EvdoBestPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoBestPilotPn
    {
        public EvdoBestPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EvdoBestPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoBestPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EvdoBestPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
