using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The values associated with HspaUplinkBlockErrorCountKPI PropertyTypes.
    /// </summary>
    [CLSCompliant(true)]
    public class HspaUplinkBlockErrorCountValue
    {
        /// <summary>
        /// Initializes a new instance of the HspaUplinkBlockErrorCountValue class.
        /// </summary>     
        /// <param name="firstRetransmitBlockCount">First HSUPA retransmission block count.</param>
        /// <param name="secondRetransmitBlockCount">Second HSUPA retransmission block count.</param>
        /// <param name="thirdRetransmitBlockCount">Third HSUPA retransmission block count.</param>
        /// <param name="fourthRetransmitBlockCount">Fourth HSUPA retransmission block count.</param>
        public HspaUplinkBlockErrorCountValue(int firstRetransmitBlockCount, int secondRetransmitBlockCount, int thirdRetransmitBlockCount, int fourthRetransmitBlockCount)
        {
            FirstRetransmitBlockCount = firstRetransmitBlockCount;            
            SecondRetransmitBlockCount = secondRetransmitBlockCount;
            ThirdRetransmitBlockCount = thirdRetransmitBlockCount;
            FourthRetransmitBlockCount = fourthRetransmitBlockCount;
        }

        /// <summary>
        /// Gets the first HSUPA retransmission block count.
        /// </summary>
        public int FirstRetransmitBlockCount { get; private set; }

        /// <summary>
        /// Gets the second HSUPA retransmission block count.
        /// </summary>
        public int SecondRetransmitBlockCount { get; private set; }

        /// <summary>
        /// Gets the third HSUPA retransmission block count.
        /// </summary>
        public int ThirdRetransmitBlockCount { get; private set; }

        /// <summary>
        /// Gets the fourth HSUPA retransmission block count.
        /// </summary>
        public int FourthRetransmitBlockCount { get; private set; }
    }
}
