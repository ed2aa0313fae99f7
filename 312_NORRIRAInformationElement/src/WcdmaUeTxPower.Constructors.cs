// Written: the constructors that the elements and descriptors of WcdmaUeTxPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    partial class WcdmaUeTxPower
    {
        public WcdmaUeTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), WcdmaUeTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaUeTxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, WcdmaUeTxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaUeTxPower(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), WcdmaUeTxPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
