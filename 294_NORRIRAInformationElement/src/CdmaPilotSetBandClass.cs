/*
 * Holds the band class of each pilot set entry as a read-only list of nullable bytes and exposes
 * one entry per key. ToInt32 and ToString first ask IsValid about the key and then index Value
 * through ConvertKey. A rejected key and an entry without a value both give null or an empty
 * string. ToContract copies the list into a Byte?[] for transport.
 */
#region Using Directives

using System;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    public sealed partial class CdmaPilotSetBandClass : InformationElement<CdmaPilotSetBandClass, ReadOnlyCollection<Byte?>>
    {
//--------------------------------------------------------------------------

        public override Int32? ToInt32(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid(key, unit) == false)
            {
                return null;
            }

            // A valid key can still hold a null band class, which is passed on as null rather than
            // a number.
            Byte? cdmaBandClass = this.Value[this.ConvertKey(key)];

            return cdmaBandClass.HasValue == true ? cdmaBandClass.Value : (Int32?)null;
        }

//--------------------------------------------------------------------------

        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            String retVal = String.Empty;

            if (this.IsValid(key, unit) == true)
            {
                Byte? value = this.Value[this.ConvertKey(key)];

                if (value.HasValue == true)
                {
                    // For example, a stored 5 becomes "5"; a null entry leaves retVal empty.
                    retVal = value.ToString();
                }
            }

            return retVal;
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract receives a delegate, not an array; each time it is invoked it copies
            // Value with ToArray, keeping list order.
            return new InformationElementContract<Byte?[]>(this, () => this.Value.ToArray());
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
