/*
 * Holds a PTT DNS query time as a TimeSpan and exposes it as a millisecond count, both as a number
 * and as text. Publish hands the element to the shared InformationElementBase publishing path.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class PttDnsQuery : InformationElement<PttDnsQuery, TimeSpan>
    {
        /// <summary>
        /// Gives TotalMilliseconds, which keeps any fraction, or null when IsValid rejects the key
        /// and unit pair.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.TotalMilliseconds;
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
                TimeSpan value = Value;
                double val = value.TotalMilliseconds;

                // Invariant culture keeps the decimal point fixed, so 1.5 ms gives "1.5" under any
                // thread culture. An invalid request yields an empty string, not null.
                return val.ToString(CultureInfo.InvariantCulture);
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
