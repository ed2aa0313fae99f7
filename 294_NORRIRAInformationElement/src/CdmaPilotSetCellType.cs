/*
 * Holds the cell type of each pilot set entry as a read-only list of CdmaPilotSetCellTypeValue and
 * returns each entry as text by key. For transport, ExtractArray casts every value to Int32 for
 * the Int32[] contract built in ToContract. AsCdmaPilotSetCellTypeReadOnlyCollection casts the
 * integers back, so values travel as their underlying numbers. Both conversions give null when the
 * element or the contract is not InContext.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------
    public sealed partial class CdmaPilotSetCellType : InformationElement<CdmaPilotSetCellType, ReadOnlyCollection<CdmaPilotSetCellTypeValue>>
    {
//--------------------------------------------------------------------------

        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            // ToString indexes only after IsValid accepts the key; a rejected key returns an empty
            // string.
            if (this.IsValid(key, unit) == false)
            {
                return String.Empty;
            }

            return this.Value[this.ConvertKey(key)].ToString();
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<Int32[]>(this, this.ExtractArray);
        }

//----------------------------------------------------------------------

        private Int32[] ExtractArray()
        {
            // An element that is not InContext yields a null array, and Value is never read for
            // its Count.
            if (this.InContext == false)
            {
                return null;
            }

            Int32[] array = new Int32[this.Value.Count];

            Int32 index = 0;
            foreach (CdmaPilotSetCellTypeValue cdmaPilotSetCellTypeValue in this.Value)
            {
                // The cast keeps the enum's underlying number; for example, a value stored as 2 is
                // written as 2, and the reverse cast restores the same value.
                array[index++] = (Int32) cdmaPilotSetCellTypeValue;
            }

            return array;
        }

        private static ReadOnlyCollection<CdmaPilotSetCellTypeValue> AsCdmaPilotSetCellTypeReadOnlyCollection(InformationElementContract<Int32[]> contract)
        {
            List<CdmaPilotSetCellTypeValue> cdmaPilotSetCellTypeList;
            
            if (contract.InContext == true)
            {
                cdmaPilotSetCellTypeList = new List<CdmaPilotSetCellTypeValue>();

                if (contract.InContext == true)
                {
                    cdmaPilotSetCellTypeList.AddRange(
                        contract.Value.Select(cellType => (CdmaPilotSetCellTypeValue)cellType));
                }
            }
            else
            {
                // Returning null here, not an empty list, matches what ExtractArray gives for an
                // element that is not InContext.
                return null;
            }
            return cdmaPilotSetCellTypeList.AsReadOnly();
        }


//--------------------------------------------------------------------------
    }

    //------------------------------------------------------------------------------
}
