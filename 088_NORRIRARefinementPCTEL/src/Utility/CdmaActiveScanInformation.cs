/*
 * Keeps the sorted channel set of a CDMA scan together with its last update time.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    class CdmaActiveScanInformation
    {
        public const int MillisecondsToBeConsideredOld = 100;

        SortedSet<int> channels;
        UtcTime lastTimeUpdated;

        internal CdmaActiveScanInformation(IEnumerable<int> channels, UtcTime lastTimeUpdated)
        {
            // Copies into a SortedSet, which drops duplicates and orders ascending: 5, 3, 5
            // becomes 3, 5.
            this.Channels = new SortedSet<int>(channels);
            this.LastTimeUpdated = lastTimeUpdated;
        }

        internal SortedSet<int> Channels
        {
            get { return channels; }
            // Only the constructor replaces the set, but callers can still change its contents.
            private set { channels = value; }
        }

        internal UtcTime LastTimeUpdated
        {
            get { return lastTimeUpdated; }
            set { lastTimeUpdated = value; }
        }
    }
}
