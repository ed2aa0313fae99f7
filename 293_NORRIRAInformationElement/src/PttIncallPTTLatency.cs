/*
 * Holds the in-call PTT latency as a TimeSpan and reports it in milliseconds, both as a number and
 * as invariant text. A TimeSpan of 0.25 s, for example, gives 250 and "250". Publish hands the
 * element to InformationElementBase.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class PttIncallPTTLatency : InformationElement<PttIncallPTTLatency, TimeSpan>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // Returns null when IsValid rejects the key and unit, so callers must handle a
                // missing value.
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

                // Invariant culture keeps "." as the decimal separator, and an invalid request
                // returns an empty string.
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
