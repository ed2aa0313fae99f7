// Written: the constructors that the elements and descriptors of _EpsServingCellRrcCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using RrcCellIdentity = NORRIRA.Business.RrcCellIdentity;

    partial class EpsServingCellRrcCellIdentity
    {
        public EpsServingCellRrcCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RrcCellIdentity), EpsServingCellRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellRrcCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RrcCellIdentity value)
            : base(value, EpsServingCellRrcCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellRrcCellIdentity(InformationElementContract<int?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new RrcCellIdentity(contract.Value.Value) : RrcCellIdentity.InvalidValue) : default(RrcCellIdentity), EpsServingCellRrcCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsServingCellRrcCellIdentityDescriptor
    {
        private EpsServingCellRrcCellIdentityDescriptor()
        {
            Initialize();
        }
    }
}
