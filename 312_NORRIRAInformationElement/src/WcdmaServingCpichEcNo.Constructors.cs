// Written: the constructors that the elements and descriptors of WcdmaServingCpichEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingCpichEcNo
    {
        public WcdmaServingCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EcNo), WcdmaServingCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EcNo value)
            : base(value, WcdmaServingCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCpichEcNo(InformationElementContract<Double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new EcNo(contract.Value.Value, NORRIRA.DataModel.Unit.DecibelUnit) : EcNo.InvalidValue) : default(EcNo), WcdmaServingCpichEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
