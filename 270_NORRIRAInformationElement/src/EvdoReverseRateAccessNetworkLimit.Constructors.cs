// Written: the constructors that the elements and descriptors of EvdoReverseRateAccessNetworkLimit.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoReverseRateAccessNetworkLimit
    {
        public EvdoReverseRateAccessNetworkLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Throughput), EvdoReverseRateAccessNetworkLimitDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseRateAccessNetworkLimit(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Throughput value)
            : base(value, EvdoReverseRateAccessNetworkLimitDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
