/*
 * Exposes an EpsRachLatency element's Int32 value as a nullable integer or as invariant-culture
 * text. Both forms are gated by IsValid for the requested key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;


    public sealed partial class EpsRachLatency : Refinement.InformationElement<EpsRachLatency, Int32>
    {
        /// <summary>
        /// Returns null, not 0, when IsValid rejects the key or unit.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A valid latency of 42 formats as "42".
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            int value;

            if (this.IsValid(key, unit))
            {
                value = this.Value;
            }
            else
            {
                // A rejected key or unit returns early, so value is read only after the check
                // passes.
                return String.Empty;
            }

            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
