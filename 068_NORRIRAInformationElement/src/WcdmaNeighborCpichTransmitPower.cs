/*
 * Holds neighbor CPICH transmit power readings as a read-only list of Int16 addressed by key, and
 * converts to and from an Int16[] contract. A key is valid only when the base check passes, the
 * key lies between 1 and the list length, and the value it selects is between -31 and 50. ToInt32
 * and ToString return null or an empty string when their validity check fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaNeighborCpichTransmitPower : InformationElement<WcdmaNeighborCpichTransmitPower, ReadOnlyCollection<Int16>>
    {
        public override bool IsKeyValid(int key)
        {
            // The && order matters: the range test runs before Value is indexed, so an
            // out-of-range key returns false instead of throwing. With three values, keys 1 to 3
            // pass this test and 0 or 4 fail; a stored 51 also fails.
            return (base.IsKeyValid(key) && this.IsKeyInRange(key) && WcdmaNeighborCpichTransmitPower.IsElementValid(base.Value[base.ConvertKey(key)]));
        }
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;
            return base.Value[base.ConvertKey(key)];
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;
            return base.Value[base.ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Int16[]>(this, ExtractArray);
        }

        private static ReadOnlyCollection<Int16> AsReadOnlyCollection(InformationElementContract<Int16[]> contract)
        {
            List<Int16> list = contract.Value.ToList();
            return list.AsReadOnly();
        }

        private Int16[] ExtractArray()
        {
            // ToArray copies the list, so the contract does not share storage with the element.
            return this.Value.ToArray();
        }

        private static Boolean IsElementValid(Int16 value)
        {
            return ((value >= -31) && (value <= 50));
        }

        private Boolean IsKeyInRange(Int32 key)
        {
            return ((key > 0) && (key <= base.Value.Count));
        }
    }
}
