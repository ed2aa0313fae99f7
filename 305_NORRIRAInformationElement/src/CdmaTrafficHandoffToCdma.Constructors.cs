// Written: the constructors that the elements and descriptors of CdmaTrafficHandoffToCdma.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    partial class TrafficHandoffToCdma
    {
        public TrafficHandoffToCdma(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TrafficHandoffToCdmaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TrafficHandoffToCdma(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SystemHandoffInformation value)
            : base(value, TrafficHandoffToCdmaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TrafficHandoffToCdmaDescriptor
    {
        private TrafficHandoffToCdmaDescriptor()
        {
            Initialize();
        }
    }
}
