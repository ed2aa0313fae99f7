/*
 * Presents a pilot-delay element whose value maps integer keys to delays, and returns keys and
 * per-key values only while the element is in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaEvdoPilotScanPilotDelay : InformationElement<CdmaEvdoPilotScanPilotDelay, IDictionary<int, int>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            // Out of context, yields an empty collection without reading Value.
            get { return this.InContext ? this.Value.Keys : new Collection<int>(); }
        }

        public override string ToString(int key, Unit unit)
        {
            int value;
            // A missing key or an out-of-context element gives an empty string; the unit is not
            // used.
            return this.InContext && this.Value.TryGetValue(key, out value) ? value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int value;
            return this.InContext && this.Value.TryGetValue(key, out value) ? (int?)value : null;
        }
    }
}
