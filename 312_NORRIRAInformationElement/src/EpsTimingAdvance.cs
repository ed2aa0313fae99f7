/*
 * Holds a timing advance as a raw integer and reports it either unchanged in Bit units or
 * converted to meters. Any other unit, or any key and unit pair that IsValid rejects, gives null
 * or an empty string.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsTimingAdvance : InformationElement<EpsTimingAdvance, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            int? value = null;
            if (IsValid(key, unit))
            {
                switch (unit)
                {
                    case Unit.Bit:
                        value = Value;
                        break;
                    case Unit.Meter:
                        value = ConvertRawToMeter(Value);
                        break;
                    // Units not handled here yield null even when IsValid passed.
                    default:
                        value = null;
                        break;
                }
            }
            return value;
        }

        public override string ToString(int key, Unit unit)
        {
            string result = string.Empty;
            if (IsValid(key, unit))
            {
                switch (unit)
                {
                    case Unit.Bit:
                        result = Value.ToString(CultureInfo.InvariantCulture);
                        break;
                    case Unit.Meter:
                        int value = ConvertRawToMeter(Value);
                        result = value.ToString(CultureInfo.InvariantCulture);
                        break;
                    default:
                        result = string.Empty;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Scales by 78.125 and rounds to the nearest integer, with midpoints going to even: raw 2
        /// gives 156.25 and so 156, and raw 4 gives 312.5 and so 312.
        /// </summary>
        private static int ConvertRawToMeter(int raw) => (int) Math.Round(raw * 78.125D);
    }
}
