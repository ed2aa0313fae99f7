// Written: the element that EpsNeighborRsrpDiversityComposer sends and EpsNeighborRsrpDiversityDescriptor makes from
// its contract, which stood nowhere. Written from those callers as its sibling EpsNeighborRsrqDiversity (089's EpsRsrq
// dictionary base, which this follows for 080's EpsRsrp): RSRP by the descriptor's three-dimensional key (serving
// cell, neighbour cell, frequency); its contract, IDictionary<int, double>, is the descriptor's.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsNeighborRsrpDiversity : InformationElementIReadOnlyDictionary<EpsNeighborRsrpDiversity, EpsRsrp>
    {
        public EpsNeighborRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsNeighborRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next dictionary it decodes with this one.
        public EpsNeighborRsrpDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EpsRsrp> value)
            : base(value == null ? null : new ReadOnlyDictionary<int, EpsRsrp>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsNeighborRsrpDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsNeighborRsrpDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? new ReadOnlyDictionary<int, EpsRsrp>(contract.Value.ToDictionary(kvp => kvp.Key, kvp => new EpsRsrp(kvp.Value))) : null,
                   EpsNeighborRsrpDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override bool IsValid(int key, Unit unit)
        {
            return ToDouble(key, unit).HasValue;
        }

        protected override double? ItemToDouble(EpsRsrp value, Unit unit)
        {
            return value == null ? null : value.Value;
        }

        protected override string ItemToString(EpsRsrp value, Unit unit)
        {
            return value == null ? string.Empty : value.ToString();
        }

        // Only valid values go into the contract, as the RSRQ base does.
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double>>(this,
                () => (IDictionary<int, double>)new ReadOnlyDictionary<int, double>(Value
                    .Where(kvp => kvp.Value != null && kvp.Value.Valid && kvp.Value.Value.HasValue)
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Value.Value)));
        }
    }
}
