// Written: the constructors that the elements and descriptors of EpsRachMaxPreamblePower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsRachMaxPreamblePower
    {
        public EpsRachMaxPreamblePower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRachMaxPreamblePowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachMaxPreamblePower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRachMaxPreamblePowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
