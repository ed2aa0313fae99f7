// Written: the constructors that the elements and descriptors of EpsRachInitialTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;

    partial class EpsRachInitialTxPower
    {
        public EpsRachInitialTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRachInitialTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachInitialTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRachInitialTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
