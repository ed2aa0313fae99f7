// Written: the constructors that the elements and descriptors of GsmServingCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class GsmServingCellIdentity
    {
        public GsmServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmCellIdentity), GsmServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmCellIdentity value)
            : base(value, GsmServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingCellIdentity(InformationElementContract<int?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmCellIdentity(contract.Value.Value) : GsmCellIdentity.InvalidValue) : default(GsmCellIdentity), GsmServingCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class GsmServingCellIdentityDescriptor
    {
        private GsmServingCellIdentityDescriptor()
        {
            Initialize();
        }
    }
}
