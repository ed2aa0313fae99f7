/*
 * Holds an ordered read-only list of ScannedBand values and exposes each one by integer key as a
 * number or as text. A key is accepted only after the base key check, then ConvertKey maps it to a
 * list index, which must lie inside the list and point at a band other than Undefined. ToInt32 and
 * ToString return null or empty text when the inherited IsValid check fails. For transport,
 * ExtractArray flattens the list into an Int32 array wrapped in a contract, and
 * AsReadOnlyCollection rebuilds a list from such a contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsScannedBand : InformationElement<EpsScannedBand, ReadOnlyCollection<ScannedBand>>
    {
        public override Int32? ToInt32(Int32 key, DataModel.Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // The key is mapped through ConvertKey to a list index before lookup, and the enum is
            // cast to its underlying number.
            return (Int32)Value[ConvertKey(key)];
        }

        public override String ToString(Int32 key, DataModel.Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            return Value[ConvertKey(key)].StringValue();
        }

        protected override InformationElementContract ToContract()
        {
            // The contract stores a delegate to ExtractArray, so the array is built from Value
            // when the contract invokes it.
            return new InformationElementContract<Int32[]>(this, ExtractArray);
        }

        private static Boolean IsElementValid(ScannedBand band)
        {
            return band != ScannedBand.Undefined;
        }

        /// <summary>
        /// An out-of-context contract yields an empty list rather than reading contract.Value;
        /// otherwise each integer is cast back to ScannedBand in order.
        /// </summary>
        private static ReadOnlyCollection<ScannedBand> AsReadOnlyCollection(InformationElementContract<Int32[]> contract)
        {
            List<ScannedBand> list = new List<ScannedBand>();

            if (contract.InContext)
            {
                list.AddRange(contract.Value.Select(band => (ScannedBand)band));
            }

            return list.AsReadOnly();
        }

        private Int32[] ExtractArray()
        {
            // The array is sized to the list and filled in list order, so element i of the array
            // is the band at index i.
            Int32[] arr = new Int32[Value.Count];

            Int32 i = 0;
            foreach (ScannedBand val in Value)
            {
                arr[i++] = (Int32)val;
            }

            return arr;
        }

        /// <summary>
        /// Rejects negative indices and any index at or past Count; for a list of 3 bands, 0 to 2
        /// pass and 3 fails.
        /// </summary>
        private Boolean IsKeyInRange(Int32 key)
        {
            if (key >= 0)
            {
                return key < Value.Count;
            }

            return false;
        }

        public override Boolean IsKeyValid(Int32 key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            // ConvertKey is applied before both the range check and the lookup, and the range
            // check keeps the indexer from throwing on an index outside the list.
            if (IsKeyInRange(ConvertKey(key)))
            {
                return IsElementValid(Value[ConvertKey(key)]);
            }

            return false;
        }
    }
}
