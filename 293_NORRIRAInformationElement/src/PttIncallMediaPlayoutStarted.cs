/*
 * Holds the in-call media playout-start moment as a UtcTime and exposes it as the raw tick count
 * of its Time, both as a number and as text. Publish forwards to the shared InformationElementBase
 * path.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class PttIncallMediaPlayoutStarted : InformationElement<PttIncallMediaPlayoutStarted, UtcTime>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The tick count is cast to double, and null is returned when IsValid rejects the
                // key and unit.
                return (double)Value.Time.Ticks;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Whole ticks format invariantly with no separators, and an invalid request gives
                // an empty string.
                return Value.Time.Ticks.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }
        protected override void Publish()
        {
            InformationElementBase.Publish(this);
        }
    }
}
