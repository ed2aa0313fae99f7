// Written: the constructors that the elements and descriptors of CdmaRlpThroughputUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class CdmaRlpThroughputUplink
    {
        public CdmaRlpThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaRlpThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpThroughputUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaRlpThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
