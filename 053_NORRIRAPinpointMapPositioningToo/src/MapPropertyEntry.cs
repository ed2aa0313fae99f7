using System;

using NORRIRA.PinpointMap.Framework;

namespace NORRIRA.PinpointMap.PositioningTool
{
    #region Class documentation
    /// <summary>
    /// Entry for manual setting of region
    /// </summary>
    [Serializable]
    public class MapPropertyEntry : MapPositionData
    {
        /// <summary>
        /// get and set the hash
        /// </summary>
        public String Hash { get; set; }
        #region [API]
        /// <summary>
        /// Initializes a new instance of the <see cref="MapPropertyEntry" /> class.
        /// </summary>
        public MapPropertyEntry()
        {
        }
        #endregion [API]
    }
}
#endregion
