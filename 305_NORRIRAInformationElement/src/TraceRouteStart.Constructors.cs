// Written: the constructors that the elements and descriptors of TraceRouteStart.cs are made with, which stood nowhere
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
    partial class TraceRouteStart
    {
        public TraceRouteStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TraceRouteStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TraceRouteStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.NetworkAddress value)
            : base(value, TraceRouteStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TraceRouteStart(NORRIRA.Refinement.Contract.EventContract<string> contract)
            : base(ContractValues.ToNetworkAddress(contract.Value), TraceRouteStartDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class TraceRouteStartDescriptor
    {
        private TraceRouteStartDescriptor()
        {
            Initialize();
        }
    }
}
