// Written: the constructors that the elements and descriptors of EvdoAccessFailureRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EvdoAccessFailureRate
    {
        public EvdoAccessFailureRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EvdoAccessFailureRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessFailureRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EvdoAccessFailureRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
