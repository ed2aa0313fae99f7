// Written: the constructors that the elements and descriptors of EpsRachCurrentTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using Refinement = NORRIRA.Refinement.InformationElement;

    partial class EpsRachCurrentTxPower
    {
        public EpsRachCurrentTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsRachCurrentTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachCurrentTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsRachCurrentTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
