// Written: the CdmaPilotSetChannelNumber element, which stood nowhere while its composer and descriptor stand in this part. Made
// as this part's other set elements are (CdmaPilotSetPn, CdmaCandidateSetChannelNumber): a list value, one entry per
// pilot, that travels in its contract as an array of nullable numbers (short?[], the descriptor's contract type);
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
    public sealed class CdmaPilotSetChannelNumber : InformationElement<CdmaPilotSetChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
    {
        public CdmaPilotSetChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), CdmaPilotSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPilotSetChannelNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelNumber> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), CdmaPilotSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaPilotSetChannelNumber(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaPilotSetChannelNumberDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit) || Value[ConvertKey(key)] == null)
            {
                return null;
            }

            short? value = Value[ConvertKey(key)].Value;
            return value.HasValue ? value.Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) && Value[ConvertKey(key)] != null ? Value[ConvertKey(key)].ToString() : string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        private static ReadOnlyCollection<CdmaChannelNumber> AsReadOnlyCollection(InformationElementContract<short?[]> contract)
        {
            // An out-of-context contract gives no list; a missing entry keeps its place as an invalid one.
            return contract.InContext
                ? contract.Value.Select(x => x.HasValue ? new CdmaChannelNumber(x.Value) : CdmaChannelNumber.InvalidValue).ToList().AsReadOnly()
                : null;
        }

        private short?[] ExtractArray()
        {
            return Value.Select(x => x == null ? null : x.Value).ToArray();
        }
    }
}
