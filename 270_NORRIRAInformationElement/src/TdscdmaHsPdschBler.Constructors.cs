// Written: the constructors that the elements and descriptors of TdscdmaHsPdschBler.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsPdschBler
    {
        public TdscdmaHsPdschBler(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), TdscdmaHsPdschBlerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschBler(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, TdscdmaHsPdschBlerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaHsPdschBler(NORRIRA.Refinement.Contract.InformationElementContract<Nullable<double>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : PercentageValue.InvalidValue) : default(PercentageValue), TdscdmaHsPdschBlerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaHsPdschBlerDescriptor
    {
        private TdscdmaHsPdschBlerDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
