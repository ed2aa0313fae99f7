// Written: the constructors that the elements and descriptors of HsDschRetransmissionRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    partial class HsDschRetransmissionRate
    {
        public HsDschRetransmissionRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), HsDschRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsDschRetransmissionRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, HsDschRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
