/*
 * Exposes downlink trip times as an information element whose value maps integer keys to Duration
 * readings, and every per-key query first requires the element to be in context. When it is out of
 * context, or a key is missing, it answers with an empty key list, false, null or an empty string
 * instead of failing, so callers can probe any key.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AvailableBandwidthMeasurementsDownlinkTripTime :                                                        
        InformationElement<AvailableBandwidthMeasurementsDownlinkTripTime, IDictionary<int, Duration>>
    {
        /// <summary>
        /// Out of context the value is not read at all. A fresh empty collection is returned
        /// instead, so the ensured non-null result holds either way.
        /// </summary>
        public override IEnumerable<int> PossibleKeys {
            get {
                Contract.Ensures(Contract.Result<IEnumerable<int>>() != null);

                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }
    
        /// <summary>
        /// True only when the element is in context, the key exists, and the stored Duration is
        /// non-null and reports itself valid. The unit argument plays no part in the answer.
        /// </summary>
        public override bool IsValid(int key, Unit unit) 
        {
            if (IsKeyValid(key))
            {
                if (Value.TryGetValue(key, out var duration))
                {
                    return IsElementValid(duration);
                }
            }

            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return InContext && Value.TryGetValue(key, out var duration) ? duration.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return InContext && Value.TryGetValue(key, out var duration) ? duration.ToString(unit, 1) : string.Empty;
        }

#region Private Methods
        private static bool IsElementValid(Duration element)
        {
            return element != null && element.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }

#endregion
    }
}
