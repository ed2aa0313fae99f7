// Written: the constructors that the elements and descriptors of EpsMacThroughputDownlink.2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsMacThroughputDownlinkDescriptor
    {
        private EpsMacThroughputDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class EpsMacThroughputDownlink
    {
        public EpsMacThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsMacThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMacThroughputDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsMacThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
