/*
 * Gives the EVDO session failure rate percentage as a number or as text in a requested unit,
 * converting through its PercentageValue.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Session failure rate.
    /// </summary>
    public sealed partial class EvdoSessionFailureRate : InformationElement<EvdoSessionFailureRate, PercentageValue>
    {
        /// <summary>
        /// Only a key and unit accepted by IsValid reach the conversion; otherwise null comes back
        /// rather than an exception, and ToString below returns an empty string instead.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToDouble(unit);
            }
            else
            {
                return null;
            }
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
