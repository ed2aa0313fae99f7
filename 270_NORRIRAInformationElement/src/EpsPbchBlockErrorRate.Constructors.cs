// Written: the constructors that the elements and descriptors of EpsPbchBlockErrorRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using Microsoft.Practices.Unity;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsPbchBlockErrorRateDescriptor
    {
        private EpsPbchBlockErrorRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class EpsPbchBlockErrorRate
    {
        public EpsPbchBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsPbchBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPbchBlockErrorRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsPbchBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
