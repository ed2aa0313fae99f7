/*
 * Presents a delay-spread element whose value maps integer keys to spreads, returning a value for
 * a key only when the element is in context and the key is present.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaEvdoPilotScanPilotDelaySpread : InformationElement<CdmaEvdoPilotScanPilotDelaySpread, IDictionary<int, int>>
    {
        public override string ToString(int key, Unit unit)
        {
            int value;
            return this.InContext && this.Value.TryGetValue(key, out value) ? value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int value;
            // Returns null rather than zero for absent keys, so a missing entry is distinct from a
            // zero spread.
            return this.InContext && this.Value.TryGetValue(key, out value) ? (int?)value : null;
        }
    }
}
