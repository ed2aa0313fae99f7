using System;
using System.ComponentModel;

using NORRIRA.Configuration;

// Written: probe items the settings name and that stood nowhere, as their siblings (e.g.
// TvpLayer3ReportsGsmProbeLlcControlMessageItem) are, each for the probe of its name.
namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer3ReportsGsmProbeLlcDataMessageItem>))]
    public class TvpLayer3ReportsGsmProbeLlcDataMessageItem : TvpProbePropertyItem
    {
        public TvpLayer3ReportsGsmProbeLlcDataMessageItem()
            : this(false)
        {
        }

        public TvpLayer3ReportsGsmProbeLlcDataMessageItem(bool enabled)
            : base(enabled, TvpProbeId.GsmLlcDataMessage)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeMacTrchDescriptionItem>))]
    public class TvpModeReportsWcdmaProbeMacTrchDescriptionItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeMacTrchDescriptionItem()
            : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeMacTrchDescriptionItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaMacTrchDescription)
        {
        }
    }
}
