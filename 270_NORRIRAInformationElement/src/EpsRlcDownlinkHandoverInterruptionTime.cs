/*
 * Converts the Duration value into a double or a string in the unit the caller asks for. It
 * returns null or an empty string when IsValid rejects the key and unit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element composed by the EpsRlcInformationProvider.
    /// </summary>
    public sealed partial class EpsRlcDownlinkHandoverInterruptionTime :
        InformationElement<EpsRlcDownlinkHandoverInterruptionTime, Duration>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit) == false)
            {
                return default(Double?);
            }

            return this.Value.ToDouble(unit);
        }

        /// <copydoc cref="NORRIRA.Refinement.InformationElement.InformationElement{TInformationElement}.ToString(System.Int32,NORRIRA.DataModel.Unit)"/>
        public override String ToString(Int32 key, Unit unit)
        {
            return (this.IsValid(key, unit) == false) ? String.Empty : this.Value.ToString(unit, 1);
        }
    }
}
