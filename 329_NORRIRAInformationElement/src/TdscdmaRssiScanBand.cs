/*
 * An information element whose value is a read-only list of optional TdscdmaScannedBand entries,
 * one slot per key after ConvertKey; the readers return a slot as a number or as text, and
 * contract conversion maps the list to and from a nullable int array.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaRssiScanBand : InformationElement<TdscdmaRssiScanBand, ReadOnlyCollection<TdscdmaScannedBand?>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit gives null; a slot holding no band also gives null, otherwise
            // the result is the enum's integer value.
            if(!IsValid(key, unit))
                return null;

            var value = Value[ConvertKey(key)];
            return (null != value) ? (int)value : (int?)null;
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <param name="key"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            var value = Value[ConvertKey(key)];
            if (null == value)
                return string.Empty;

            return value.Value.StringValue();
        }

        protected override InformationElementContract ToContract()
        {
            // Hands the contract ExtractArray, so the array form matches the int?[] ContractType
            // declared on the descriptor.
            return new InformationElementContract<int?[]>(this, ExtractArray);
        }

        private static ReadOnlyCollection<TdscdmaScannedBand?> AsReadOnlyCollection(InformationElementContract<int?[]> contract)
        {
            var list = new List<TdscdmaScannedBand?>();

            // An out-of-context contract yields an empty list; otherwise each int becomes the band
            // enum with nulls kept, e.g. [3, null] becomes [(TdscdmaScannedBand)3, null].
            if (contract.InContext)
            {
                list.AddRange(contract.Value.Select(band => band.HasValue ? (TdscdmaScannedBand?)band.Value : null));
            }

            return list.AsReadOnly();
        }

        private int?[] ExtractArray()
        {
            var array = new int?[Value.Count];
            var index = 0;
            foreach (var t in Value)
            {
                array[index++] = (t.HasValue) ? (int)t.Value : (int?)null;
            }

            return array;
        }
    }
}
