// Written: the constructors that the elements and descriptors of TraceRouteHop.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class TraceRouteHop
    {
        public TraceRouteHop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TraceRouteHopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TraceRouteHop(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TraceRouteHopInformation value)
            : base(value, TraceRouteHopDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TraceRouteHop(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TraceRouteHopInformation(contract), TraceRouteHopDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TraceRouteHopDescriptor
    {
        private TraceRouteHopDescriptor()
        {
            Initialize();
        }
    }
}
