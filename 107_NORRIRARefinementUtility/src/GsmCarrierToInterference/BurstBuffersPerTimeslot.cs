/*
 * Keeps one burst buffer per timeslot, a round-robin pointer to the timeslot being filled, and a
 * frame number that moves with the front of the buffers. Inserting or removing entries is applied
 * to every timeslot at once, so all buffers shift together.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class BurstBuffersPerTimeslot
    {
        /// <summary>
        /// burst information per timeslot in each frame
        /// </summary>
        private List<BurstDataPerTimeslot> m_burstInfo;

        private int m_frameNumber;
        private int m_currentTimeslotIndex;

        public void Clear()
        {
            FrameNumber = 0;
            CurrentTimeslotIndex = 0;
            foreach (BurstDataPerTimeslot val in m_burstInfo)
                val.Clear();
        }

        public int FrameNumber { get { return m_frameNumber; } set { m_frameNumber = value; } }
        public int CurrentTimeslotIndex { get { return m_currentTimeslotIndex; } set { m_currentTimeslotIndex = value; } }

        /// <summary>
        /// Advances the pointer and wraps it, so with 8 timeslots index 7 becomes 0. A count of
        /// zero throws DivideByZeroException.
        /// </summary>
        public void CalculateNextTimeslotIndex(int numberOfTimeslots)
        {
            CurrentTimeslotIndex += 1;
            CurrentTimeslotIndex %= numberOfTimeslots;
        }

        public BurstDataPerTimeslot GetBurstDataPerTimeslot(int timeslotIndex)
        {
            return m_burstInfo[timeslotIndex];
        }

        public BurstDataPerTimeslot CurrentBurstDataPerTimeslot
        {
            get
            {
                return GetBurstDataPerTimeslot(
                    CurrentTimeslotIndex);
            }
        }

        /// <summary>
        /// Prepends invalid entries to every buffer and moves FrameNumber back by the same count,
        /// keeping it tied to the first stored burst.
        /// </summary>
        public void InsertInvalidBurstData(int numberOfItems)
        {
            foreach (BurstDataPerTimeslot val in m_burstInfo)
                val.InsertInvalidData(numberOfItems);
            FrameNumber -= numberOfItems;
        }

        /// <summary>
        /// Drops the oldest entries from every buffer and moves FrameNumber forward to match.
        /// </summary>
        public void RemoveExcessiveBurstData(int numberOfItems)
        {
            foreach (BurstDataPerTimeslot val in m_burstInfo)
                val.RemoveExcessiveData(numberOfItems);
            FrameNumber += numberOfItems;
        }
    }
}
