// Written: the CdmaPilotSetEc element, which stood nowhere while its composer and descriptor stand in this part. Made
// as this part's other set elements are (CdmaPilotSetPn, CdmaCandidateSetChannelNumber): a list value, one entry per
// pilot, that travels in its contract as an array of nullable numbers (double?[], the descriptor's contract type);
// with the constructors its composer and descriptor call.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class CdmaPilotSetEc : InformationElement<CdmaPilotSetEc, ReadOnlyCollection<Ec>>
    {
        public CdmaPilotSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Ec>), CdmaPilotSetEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPilotSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Ec> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), CdmaPilotSetEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaPilotSetEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaPilotSetEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) && Value[ConvertKey(key)] != null ? Value[ConvertKey(key)].ToDouble() : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) && Value[ConvertKey(key)] != null ? Value[ConvertKey(key)].ToString() : string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<double?[]>(this, ExtractArray);
        }

        private static ReadOnlyCollection<Ec> AsReadOnlyCollection(InformationElementContract<double?[]> contract)
        {
            // An out-of-context contract gives no list; a missing entry keeps its place as an invalid one.
            return contract.InContext
                ? contract.Value.Select(x => x.HasValue ? new Ec(x.Value) : Ec.InvalidValue).ToList().AsReadOnly()
                : null;
        }

        private double?[] ExtractArray()
        {
            return Value.Select(x => x == null ? null : x.ToDouble()).ToArray();
        }
    }
}
