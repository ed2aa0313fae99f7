/*
 * Gives the EVDO access failure rate percentage as a number or as text in a requested unit,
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
    /// Access failure rate.
    /// </summary>
    public sealed partial class EvdoAccessFailureRate : InformationElement<EvdoAccessFailureRate, PercentageValue>
    {
        /// <summary>
        /// An invalid key or unit yields null rather than an exception, and ToString below yields
        /// an empty string in the same case.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            return Value.ToString(unit);
        }
    }
}
