// Written: the constructors that the elements and descriptors of TraceRouteTimeout.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class TraceRouteTimeout
    {
        public TraceRouteTimeout(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TraceRouteTimeoutDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TraceRouteTimeout(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TraceRouteHopInformation value)
            : base(value, TraceRouteTimeoutDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TraceRouteTimeout(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TraceRouteHopInformation(contract), TraceRouteTimeoutDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
