using System;

using NORRIRA.Configuration;
using NORRIRA.PinpointMap.Framework;

namespace NORRIRA.PinpointMap.PositioningTool
{
    /// <summary>
    /// Collection of map property entries
    /// </summary>
    [Serializable]
    public class MapPropertyEntriesCollection : SettingsCollection<MapPropertyEntry>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapPropertyEntriesCollection" /> class.
        /// </summary>
        public MapPropertyEntriesCollection()
        {
        }
    }
}
