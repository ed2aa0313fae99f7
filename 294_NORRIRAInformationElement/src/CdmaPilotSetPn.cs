/*
 * Holds a pilot set's PN values as a read-only collection of CdmaPilotPn and converts them to and
 * from a contract holding a nullable Int16 array. ToInt32 and ToString read one entry chosen by
 * key, after IsValid accepts the key and unit. Otherwise they return null and an empty string.
 * AsReadOnlyCollection maps a contract array to entries, and ExtractArray maps entries back for
 * ToContract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaPilotSetPn : InformationElement<CdmaPilotSetPn, ReadOnlyCollection<CdmaPilotPn>>
    {
        //
        // Methods
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // A rejected key or unit gives null instead of an exception.
            if (!IsValid(key, unit))
            {
                return null;
            }
            // ConvertKey supplies the list index, and the entry's nullable Value can still be
            // empty.
            Int16? pnValue = Value[ConvertKey(key)].Value;
            if (!pnValue.HasValue)
            {
                return null;
            }
            else
            {
                // Widens the Int16 to Int32 without changing it: 300 stays 300.
                return new Int32?((Int32)pnValue.GetValueOrDefault());
            }
        }
        public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }
            return Value[ConvertKey(key)].ToString();
        }
        private static ReadOnlyCollection<CdmaPilotPn> AsReadOnlyCollection(InformationElementContract<Int16?[]> contractValue)
        {
            // An out-of-context contract gives null, not an empty collection.
            if (!contractValue.InContext)
            {
                return (ReadOnlyCollection<CdmaPilotPn>)null;
            }
            List<CdmaPilotPn> list = new List<CdmaPilotPn>();
            Int16?[] values = contractValue.Value;
            for (Int32 index = 0; index < values.Length; index++)
            {
                Int16? value = values[index];
                // Null entries become CdmaPilotPn.InvalidValue so positions still match the array.
                // For example, [12, null, 40] gives three entries, with the middle one invalid.
                list.Add(value.HasValue ? new CdmaPilotPn(value.Value) : CdmaPilotPn.InvalidValue);
            }
            return list.AsReadOnly();
        }
        private Int16?[] ExtractArray()
        {
            Int16?[] array = new Int16?[Value.Count];
            int num = 0;
            foreach (CdmaPilotPn cdmaPilotPn in Value)
            {
                // Copies each entry's nullable Value in collection order, so array positions line
                // up with the entries.
                array[num++] = cdmaPilotPn.Value;
            }
            return array;
        }
        protected override InformationElementContract ToContract()
        {
            // Passes ExtractArray as a delegate, not as a built array, so the array is produced
            // only when the contract invokes it.
            return new InformationElementContract<Int16?[]>(this, ExtractArray);
        }
    }
}
