// Written: the constructors that the elements and descriptors of EvDoHandoff6Actives.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using System.Linq;
using NORRIRA.Refinement.Utility.Event.Handoff;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvDoHandoff6Actives
    {
        public EvDoHandoff6Actives(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoHandoff6ActivesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoHandoff6Actives(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoHandoffInformation value)
            : base(value, EvDoHandoff6ActivesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
