// Written: the constructors that the elements and descriptors of GsmServingSignalStrengthFull.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class GsmServingSignalStrengthFullDescriptor
    {
        private GsmServingSignalStrengthFullDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmServingSignalStrengthFull
    {
        public GsmServingSignalStrengthFull(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmSignalStrength), GsmServingSignalStrengthFullDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingSignalStrengthFull(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmSignalStrength value)
            : base(value, GsmServingSignalStrengthFullDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingSignalStrengthFull(InformationElementContract<Nullable<Double>> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmSignalStrength(contract.Value.Value) : GsmSignalStrength.InvalidValue) : default(GsmSignalStrength), GsmServingSignalStrengthFullDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
