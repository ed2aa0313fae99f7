// Written: the constructors that the elements and descriptors of EvDoHandoff3Actives.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using System.Linq;
using NORRIRA.Refinement.Utility.Event.Handoff;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvDoHandoff3Actives
    {
        public EvDoHandoff3Actives(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoHandoff3ActivesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoHandoff3Actives(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoHandoffInformation value)
            : base(value, EvDoHandoff3ActivesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
