/*
 * Holds a candidate set of pilot PN values as a read-only list of CdmaPilotPn and exposes each
 * entry by key. Keys go through ConvertKey before indexing. IsKeyValid accepts a key only when the
 * base check passes, the converted index lies inside the list and the entry is non-null and valid.
 * ToInt32 and ToString first ask IsValid and return null or an empty string when it fails. For
 * transport, ExtractArray flattens the list into an Int16?[] contract and AsReadOnlyCollection
 * rebuilds a list from one.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    public sealed partial class CdmaCandidateSetPilotPn : InformationElement<CdmaCandidateSetPilotPn, ReadOnlyCollection<CdmaPilotPn>>
    {
//--------------------------------------------------------------------------

        public override bool IsKeyValid(Int32 key)
        {
            // The converted key is what indexes Value, so the range check uses it rather than the
            // raw key.
            Int32 convertedKey = this.ConvertKey(key);

            // The range test short-circuits ahead of the indexing, so an out-of-range key returns
            // false instead of throwing.
            if (base.IsKeyValid(key) == true && this.IsKeyInRange(convertedKey) == true)
            {
                return IsElementValid(this.Value[convertedKey]);
            }

            return false;
        }

//--------------------------------------------------------------------------

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit) == false)
            {
                return null;
            }

            // The nullable Int16 is widened to Int32 when present; an entry with no value gives
            // null.
            Int16? cdmaPilotPn = this.Value[this.ConvertKey(key)].Value;

            return cdmaPilotPn.HasValue == true ? cdmaPilotPn.Value : (Int32?)null;
        }

//--------------------------------------------------------------------------

        public override String ToString(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit) == false)
            {
                return String.Empty;
            }

            return this.Value[this.ConvertKey(key)].ToString();
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<Int16?[]>(this, this.ExtractArray);
        }

//--------------------------------------------------------------------------

        private static Boolean IsElementValid(CdmaPilotPn cdmaPilotPn)
        {
            return cdmaPilotPn != null && cdmaPilotPn.IsValid;
        }

//--------------------------------------------------------------------------

        private Boolean IsKeyInRange(Int32 key)
        {
            return key >= 0 && key < this.Value.Count;
        }

//--------------------------------------------------------------------------

        private static ReadOnlyCollection<CdmaPilotPn> AsReadOnlyCollection(InformationElementContract<Int16?[]> contractValue)
        {
            if (contractValue.InContext == true)
            {
                List<CdmaPilotPn> list = new List<CdmaPilotPn>();

                foreach (Int16? value in contractValue.Value)
                {
                    // A null slot in the contract becomes CdmaPilotPn.InvalidValue rather than a
                    // null entry, so the list keeps one entry per array slot. For example, [12,
                    // null, 300] becomes three entries, the middle one invalid.
                    list.Add(value == null == false ? new CdmaPilotPn(value.Value) : CdmaPilotPn.InvalidValue);
                }

                return list.AsReadOnly();
            }
            else
            {
                // A contract that is not InContext yields a null collection, not an empty one.
                return null;
            }
        }

//--------------------------------------------------------------------------

        private Int16?[] ExtractArray()
        {
            // The array has one slot per list entry, filled in list order, so the contract keeps
            // the same count and positions as Value.
            Int16?[] array = new Int16?[this.Value.Count];

            Int32 index = 0;
            foreach (CdmaPilotPn cdmaPilotPn in this.Value)
            {
                array[index++] = cdmaPilotPn.Value;
            }

            return array;
        }

//--------------------------------------------------------------------------
    }

//------------------------------------------------------------------------------
}
