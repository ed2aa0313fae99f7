// Written: the constructors that the elements and descriptors of WcdmaRachCurrentTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaRachCurrentTxPower
    {
        public WcdmaRachCurrentTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), WcdmaRachCurrentTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRachCurrentTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, WcdmaRachCurrentTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRachCurrentTxPower(InformationElementContract<short> contract)
            : base(contract.InContext ? (Int16)contract.Value : default(Int16), WcdmaRachCurrentTxPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
