// Written: the constructors that the elements and descriptors of HsMacPduReceiveRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    partial class HsMacPduReceiveRate
    {
        public HsMacPduReceiveRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HsMacPduReceiveRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsMacPduReceiveRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HsMacPduReceiveRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
