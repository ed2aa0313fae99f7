namespace NORRIRA.Route
{
    using System.Collections.Generic;
    using System.Linq;
    using DataModel;
    using Domain.Route;

    /// <summary>
    /// Wrapper class to represent both information about a region and the enumerable list of waypoints to be
    /// extracted to a new file.
    /// </summary>
    public class RegionInformation
    {
        public RegionInformation()
        {
            FileName = string.Empty;
            StartTime = new UtcTime();
            EndTime = new UtcTime();
        }

        public RegionInformation(ICollection<IWaypoint> subTrack, string fileName)
        {
            FileName = fileName;
            StartTime = subTrack.First().UtcTime;
            EndTime = subTrack.Last().UtcTime;
            Waypoints = subTrack;
        }

        #region Public methods

        /// <summary>
        /// Compare the passed UTC time against the Start and End UTC Times.
        /// </summary>
        public bool InRange(UtcTime utcTime)
        {
            if (utcTime <= StartTime)
                return false;
            return utcTime < EndTime;
        }

        #endregion

        #region Properties

        internal string FileName { get; set; }
        internal UtcTime StartTime { get; set; }
        internal UtcTime EndTime { get; set; }
        internal IEnumerable<IWaypoint> Waypoints { get; set; }

        #endregion
    }
}
