/*
 * Stores up to 208 bursts for one timeslot as two parallel arrays, signal strength and C/I, with
 * Length as the count of slots filled from index 0. The Add methods write at Length and return
 * false once full, while the Set methods write any index within capacity without changing Length.
 * The validity checks treat everything at or past Length as invalid. InsertInvalidData and
 * RemoveExcessiveData shift the contents, either padding the front with invalid entries or
 * dropping the oldest ones.
 */
using System;
using System.Linq;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class BurstDataPerTimeslot
    {
        private const int MaxNumberOfBurstsStored = 208;

        /// <summary>
        /// A C/I at or below -127 counts as invalid, and -128 is the marker written for missing
        /// bursts.
        /// </summary>
        private const double InvalidCiUpperValue = -127.0;
        private const double InvalidCiValue = -128.0;

        private Business.GsmSignalStrength[] m_burstSignalStrength;
        private double[] m_burstCarrierToInterference;

        private int m_length;

        public void Clear()
        {
            for (int i = 0; i < m_burstSignalStrength.Length; i++)
            {
                m_burstSignalStrength[i] = Business.GsmSignalStrength.InvalidValue;
                m_burstCarrierToInterference[i] = InvalidCiValue;
            }
            Length = 0;
        }

        public int Length { get { return m_length; } set { m_length = value; } } // set public: 064's EMP C/I composer marks a timeslot's buffer full

        public bool IsBufferFull { get { return Length == MaxNumberOfBurstsStored; } }

        public bool IsCiValid(int burstIndex)
        {
            // Reads at or past Length are invalid whatever the array holds. The comparison is
            // strict, so exactly -127 is invalid too.
            return (burstIndex < Length) ? m_burstCarrierToInterference[burstIndex] > InvalidCiUpperValue : false;
        }

        public bool IsBurstValid(int burstIndex)
        {
            // The ternary binds loosest, so both the Length check and the null check must pass
            // before IsValid is read.
            return burstIndex < Length && (m_burstSignalStrength[burstIndex] != null) ? m_burstSignalStrength[burstIndex].IsValid : false;
        }

        public bool AddInvalidData()
        {
            if (Length < MaxNumberOfBurstsStored)
            {
                m_burstSignalStrength[Length] = Business.GsmSignalStrength.InvalidValue;
                m_burstCarrierToInterference[Length] = InvalidCiValue;
                Length += 1;
                return true;
            }
            return false;
        }

        public bool AddData(Business.GsmSignalStrength signalStrength, double burstCarrierToInterference)
        {
            if (Length < MaxNumberOfBurstsStored)
            {
                m_burstSignalStrength[Length] = signalStrength;
                m_burstCarrierToInterference[Length] = burstCarrierToInterference;
                Length += 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Advances Length without writing the signal strength slot at that index, which keeps
        /// whatever value was last stored there.
        /// </summary>
        public bool AddCarrierToInterference(double burstCarrierToInterference)
        {
            if (Length < MaxNumberOfBurstsStored)
            {
                m_burstCarrierToInterference[Length] = burstCarrierToInterference;
                Length += 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// May write at or past Length without changing it. Such values stay outside the valid
        /// range until Length grows past them, and an Add at that index overwrites them.
        /// </summary>
        public bool SetCarrierToInterference(double burstCarrierToInterference, int index)
        {
            if (index < MaxNumberOfBurstsStored && index >= 0)
            {
                m_burstCarrierToInterference[index] = burstCarrierToInterference;
                return true;
            }
            return false;
        }

        public double GetCarrierToInterference(int index)
        {
            return m_burstCarrierToInterference[index];
        }

        public bool AddSignalStrength(Business.GsmSignalStrength signalStrength)
        {
            if (Length < MaxNumberOfBurstsStored)
            {
                m_burstSignalStrength[Length] = signalStrength;
                Length += 1;
                return true;
            }
            return false;
        }

        public bool SetSignalStrength(Business.GsmSignalStrength signalStrength, int index)
        {
            if (index < MaxNumberOfBurstsStored && index >= 0)
            {
                m_burstSignalStrength[index] = signalStrength;
                return true;
            }
            return false;
        }

        public Business.GsmSignalStrength GetSignalStrength(int index)
        {
            return m_burstSignalStrength[index];
        }

        /// <summary>
        /// Shifts every stored entry up by numberOfItems and fills the freed front slots with
        /// invalid markers. Copying runs from the last entry down, so nothing is overwritten before
        /// it moves, and entries pushed to index 208 or beyond are lost because Set rejects them.
        /// For example, Length 206 with 4 items moves entries 0..205 to 4..209, drops the two that
        /// land on 208 and 209, and sets Length to 208.
        /// </summary>
        public void InsertInvalidData(int numberOfItems)
        {
            int lastIndex = Length;

            // Because of this cap, a count of 208 or more leaves every slot invalid and Length at
            // 208.
            numberOfItems = Math.Min(numberOfItems, MaxNumberOfBurstsStored);
            for (int i = lastIndex - 1; i >= 0; i--)
            {
                SetSignalStrength(GetSignalStrength(i), i + numberOfItems);
                SetCarrierToInterference(GetCarrierToInterference(i), i + numberOfItems);
            }

            for (int i = 0; i < numberOfItems; i++)
            {
                SetSignalStrength(Business.GsmSignalStrength.InvalidValue, i);
                SetCarrierToInterference(InvalidCiValue, i);
            }

            Length = Math.Min(Length + numberOfItems, MaxNumberOfBurstsStored);
        }

        /// <summary>
        /// Drops the first numberOfItems entries by copying the rest down to index 0. For example,
        /// Length 10 with 3 items copies entries 3..9 to 0..6 and sets Length to 7. Removing as
        /// many entries as are stored, or more, empties the buffer. Slots past the new Length keep
        /// stale values, which the validity checks ignore.
        /// </summary>
        public void RemoveExcessiveData(int numberOfItems)
        {
            int lastIndex = Length;
            int validCount = Math.Max(0, lastIndex - numberOfItems);

            if (validCount > 0 && numberOfItems >= 0)
            {
                for (int i = numberOfItems; i < lastIndex; i++)
                {
                    int destinationIndex = i - numberOfItems;
                    SetSignalStrength(GetSignalStrength(i), destinationIndex);
                    SetCarrierToInterference(GetCarrierToInterference(i), destinationIndex);
                }
                Length = validCount;
            }
            else
            {
                Length = 0;
            }
        }
    }
}
