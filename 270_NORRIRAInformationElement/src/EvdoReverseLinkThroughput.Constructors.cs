// Written: the constructors that the elements and descriptors of EvdoReverseLinkThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoReverseLinkThroughput
    {
        public EvdoReverseLinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Throughput), EvdoReverseLinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseLinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Throughput value)
            : base(value, EvdoReverseLinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
