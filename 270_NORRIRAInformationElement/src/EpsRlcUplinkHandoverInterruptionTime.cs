/*
 * Reports the uplink interruption Duration as a double or a string in the requested unit. An
 * invalid key or unit gives null or an empty string.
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
    public sealed partial class EpsRlcUplinkHandoverInterruptionTime :
        InformationElement<EpsRlcUplinkHandoverInterruptionTime, Duration>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToDouble(unit) : default(Double?);
        }

        /// <copydoc cref="NORRIRA.Refinement.InformationElement.InformationElement{TInformationElement}.ToString(System.Int32,NORRIRA.DataModel.Unit)"/>
        public override String ToString(Int32 key, Unit unit)
        {
            // The string passes the unit and the argument 1 to Duration.ToString, the same as the
            // downlink element.
            return this.IsValid(key, unit) == false ? String.Empty : this.Value.ToString(unit, 1);
        }
    }
}
