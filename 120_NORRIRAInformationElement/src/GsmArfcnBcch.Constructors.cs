// Written: the constructors that the elements and descriptors of GsmArfcnBcch.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using GsmArfcn = Business.GsmArfcn;

    partial class GsmArfcnBcch
    {
        public GsmArfcnBcch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmArfcn), GsmArfcnBcchDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmArfcnBcch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmArfcn value)
            : base(value, GsmArfcnBcchDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmArfcnBcch(InformationElementContract<short?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmArfcn(contract.Value.Value) : GsmArfcn.InvalidValue) : default(GsmArfcn), GsmArfcnBcchDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
