// Written: the element that CdmaNeighborSetEcComposer sends and CdmaNeighborSetEcDescriptor makes from its contract,
// which stood nowhere. Written from those callers as its sibling CdmaNeighborSetEcIo (089's EcIo list base): a list
// of 080's Ec, one per neighbour set pilot, in dBm (Ec's only unit); its contract, double?[], is the descriptor's.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaNeighborSetEc : InformationElementIReadOnlyList<CdmaNeighborSetEc, Ec>
    {
        public CdmaNeighborSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CdmaNeighborSetEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaNeighborSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Ec> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), CdmaNeighborSetEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaNeighborSetEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaNeighborSetEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected override double? ItemToDouble(Ec value, Unit unit)
        {
            return value == null ? null : value.ToDouble();
        }

        protected override string ItemToString(Ec value, Unit unit)
        {
            return value == null ? string.Empty : value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, () => Value.Select(ec => ec == null ? null : ec.ToDouble()).ToArray());
        }

        private static ReadOnlyCollection<Ec> AsReadOnlyCollection(InformationElementContract<double?[]> values)
        {
            return values.InContext
                ? values.Value.Select(ec => ec.HasValue ? new Ec(ec.Value) : Ec.InvalidValue).ToList().AsReadOnly()
                : null;
        }
    }
}
