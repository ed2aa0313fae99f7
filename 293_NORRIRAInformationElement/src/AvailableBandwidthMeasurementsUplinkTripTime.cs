/*
 * Holds uplink trip times keyed by server id and answers queries for a single key. A key counts
 * only while the element is in context and the dictionary contains it. A value is valid only if
 * its Duration is non-null and reports itself valid.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class AvailableBandwidthMeasurementsUplinkTripTime : InformationElement<AvailableBandwidthMeasurementsUplinkTripTime, IDictionary<Int32,Duration>>
	{
        public override IEnumerable<Int32> PossibleKeys
        {
            get
            {
                // When the element is out of context, Value is never read and an empty list is
                // returned instead.
                return InContext ? Value.Keys : new List<Int32>();
            }
        }

        public override Boolean IsKeyValid(Int32 key)
        {
			// Out of context, every key is invalid. In context, a key is valid only if the
			// dictionary contains it.
			return InContext ? IsKeyInRange(key) : false;
        }

        public override Boolean IsValid(Int32 key, Unit unit)
		{
			if (IsKeyValid(key) && Value.TryGetValue(key, out Duration element))
				return IsElementValid(element);
			return false;
		}

		public override Double? ToDouble(Int32 key, Unit unit)
		{
			// Unlike IsValid, these two methods convert whatever Duration the key holds without
			// checking its IsValid. A missing key or a lost context gives null or an empty string.
			return InContext && Value.TryGetValue(key, out Duration element) ? element.ToDouble(unit) : null;
		}

		public override string ToString(Int32 key, Unit unit)
		{
			return InContext && Value.TryGetValue(key, out Duration element) ? element.ToString(unit, 1) : string.Empty;
		}

		private static Boolean IsElementValid(Duration element)
		{
			return element != null ? element.IsValid : false;
		}

		private Boolean IsKeyInRange(Int32 key)
		{
			return Value.ContainsKey(key);
		}
	}
}
