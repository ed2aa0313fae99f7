// Written: the HS-SICH sibling of HspaHsScchMidambleConfiguration.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleConfigurationComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsSichMidambleConfiguration : InformationElement<HspaHsSichMidambleConfiguration, ReadOnlyCollection<int>>
    {
        public override bool IsKeyValid(int key)
        {
            // Keys index the list directly, so valid keys run from 0 to Count - 1. An empty list
            // has no valid key.
            return base.IsKeyValid(key) && key < this.Value.Count;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit) == false)
            {
                return null;
            }

            return Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            // A null here covers both an invalid key and an invalid unit, and the result is then
            // an empty string.
            var value = this.ToInt32(key, unit);

            if (value.HasValue == true)
            {
                int val = Value[key];
                return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }
}
