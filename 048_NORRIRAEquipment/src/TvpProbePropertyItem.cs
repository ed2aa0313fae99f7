using System;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    public partial class TvpProbePropertyItem
    {
        // Written: the probe items' two-argument base call (an enabled state and the probe), neither status, DSP nor DTP.
        public TvpProbePropertyItem(Boolean enabled, TvpProbeId id)
            : this(enabled, id, false)
        {
        }
    }
}
