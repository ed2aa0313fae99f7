/*
 * Tracks the last new-data indicator seen for each process number and reports whether a new call's
 * indicator differs from it.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public class NewDataDetector
    {
        private readonly Dictionary<int, int> newDataIndications;

        public NewDataDetector()
        {
            this.newDataIndications = new Dictionary<int, int>();
        }

        public bool? IsNewData(int process, int newDataIndicator)
        {
            // Null means there was no earlier indicator for this process. For example, a first
            // call (1, 0) gives null, (1, 0) again gives false, and then (1, 1) gives true.
            bool? isNewData = null;
            int currentIndicator;

            if (this.newDataIndications.TryGetValue(process, out currentIndicator))
            {
                isNewData = currentIndicator != newDataIndicator;
            }

            // The indicator is stored in every case, so each result compares with the immediately
            // preceding call; after Clear, every process starts again with null.
            this.newDataIndications[process] = newDataIndicator;

            return isNewData;
        }

        public void Clear()
        {
            newDataIndications.Clear();
        }
    }
}
