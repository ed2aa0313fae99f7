/*
 * Holds the initial media start moment as a UtcTime and exposes it as the tick count of its Time,
 * both as a number and as text, for later pairing with the playout-started element. Publish
 * forwards to the shared publishing path.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class PttInitialMediaStart : InformationElement<PttInitialMediaStart, UtcTime>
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
                // Invariant formatting of the integer tick count, and an empty string when the
                // request is invalid.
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
