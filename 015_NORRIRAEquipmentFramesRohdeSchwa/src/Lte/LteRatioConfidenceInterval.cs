/*
 * Holds a pair of byte deviations, one toward a lower and one toward a higher ratio; both start at
 * zero and are filled through internal setters, as RsCinrSubBandValue.Deserialize does when it
 * reads them.
 */
using System;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    /// <summary>
    /// Represents a confidence interval.
    /// </summary>
    [Serializable]
    public class LteRatioConfidenceInterval
    {
        private byte deviationToLowerRatio;
        private byte deviationToHigherRatio;

        public LteRatioConfidenceInterval()
        { }

        public byte DeviationToLowerRatio
        {
            get { return deviationToLowerRatio; }
            internal set { deviationToLowerRatio = value; }
        }

        public byte DeviationToHigherRatio
        {
            get { return deviationToHigherRatio; }
            internal set { deviationToHigherRatio = value; }
        }
    }
}
