/*
 * Reports the Throughput value by casting it to DataRate and converting it to a double or a string
 * in the requested unit. Validity is checked with the parameterless IsValid, so the key and unit
 * do not gate the result here.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element composed by the EvdoRtInformationProvider.
    /// </summary>
    public sealed partial class EvdoActualRri : 
        InformationElement<EvdoActualRri, Throughput>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return this.IsValid() ? ((DataRate)this.Value).ToDouble(unit) : default(Double?);
        }

        /// <copydoc cref="NORRIRA.Refinement.InformationElement.InformationElement{TInformationElement}.ToString(System.Int32,NORRIRA.DataModel.Unit)"/>
        public override String ToString(Int32 key, Unit unit)
        {
            // An invalid element gives an empty string rather than null.
            return this.IsValid() ? ((DataRate)this.Value).ToString(unit) : String.Empty;            
        }
    }
}
