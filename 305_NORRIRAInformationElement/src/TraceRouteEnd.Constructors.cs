// Written: the constructors that the elements and descriptors of TraceRouteEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class TraceRouteEnd
    {
        public TraceRouteEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TraceRouteEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TraceRouteEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TraceRouteResultInformation value)
            : base(value, TraceRouteEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TraceRouteEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TraceRouteResultInformation(contract), TraceRouteEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TraceRouteEndDescriptor
    {
        private TraceRouteEndDescriptor()
        {
            Initialize();
        }
    }
}
