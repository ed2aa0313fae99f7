/*
 * Records which of the eight GSM timeslots are in use, as an ordered list of slot numbers, and
 * derives how many bursts are skipped between each pair of consecutive used slots. Slots are
 * appended with AddTimeslot. CalculateSkippedBursts must then be called before GetSkippedBursts
 * reflects them, because the gap list is rebuilt only by that call. The lookups return a sentinel
 * (0xFF, 0 or -1) rather than throwing when an index is past the end or a slot is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class UsedTimeslots
    {
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("ActiveTimeslots = ");
            foreach (var timeslot in this.m_usedTimeslots)
            {
                sb.Append(timeslot);
                sb.Append(" ");
            }

            sb.AppendLine();
            return sb.ToString();
        }

        public UsedTimeslots()
        {
            this.m_usedTimeslots = new List<byte>();
            this.m_skippedBursts = new List<byte>();
        }

        /// <summary>
        /// Copies both lists element by element, so the new instance shares no list with source.
        /// </summary>
        public UsedTimeslots(UsedTimeslots source)
        {
            this.m_usedTimeslots = new List<byte>();
            this.m_skippedBursts = new List<byte>();

            this.m_usedTimeslots.AddRange(source.m_usedTimeslots);
            this.m_skippedBursts.AddRange(source.m_skippedBursts);
        }

        public void Clear()
        {
            this.m_usedTimeslots.Clear();
            this.m_skippedBursts.Clear();
        }

        public int NumberOfUsedTimeslots
        {
            get
            {
                return this.m_usedTimeslots.Count;
            }
        }

        public const byte InvalidTimeslot = 0xFF;

        public void AddTimeslot(byte timeslot)
        {
            // Values of 8 and above are dropped silently; duplicates and ordering are not checked.
            if (timeslot < 8)
            {
                this.m_usedTimeslots.Add(timeslot);
            }
        }

        public byte GetUsedTimeslot(int index)
        {
            // An index past the end returns InvalidTimeslot, while a negative index reaches the
            // list indexer and throws.
            if (index < this.m_usedTimeslots.Count)
            {
                return this.m_usedTimeslots[index];
            }

            return InvalidTimeslot;
        }

        public void CalculateSkippedBursts()
        {
            this.m_skippedBursts.Clear();
            for (int index = 0; index < this.NumberOfUsedTimeslots -1; index++)
            {
                // Gap between neighbours: used slots 1, 3, 4 give skipped bursts 1 and 0. With
                // fewer than two used slots the list stays empty. The byte cast wraps when a slot
                // is not above its predecessor; for example, 4 followed by 1 yields 252.
                this.m_skippedBursts.Add((byte)(this.m_usedTimeslots[index + 1] - this.m_usedTimeslots[index] - 1));
            }
        }

        public byte GetSkippedBursts(int skippedBurstsIndex)
        {
            // An index past the end returns 0, which looks the same as no gap.
            if (skippedBurstsIndex < this.m_skippedBursts.Count)
            {
                return this.m_skippedBursts[skippedBurstsIndex];
            }

            return 0;
        }

        public int GetTimeslotIndexFromTimeslot(int timeslot)
        {
            var timeslotIndex = -1;
            // Scans the whole list, so with duplicates the last matching position wins; -1 means
            // the slot is not in use.
            for (var usedTimeslotsIndex = 0; usedTimeslotsIndex < this.m_usedTimeslots.Count; usedTimeslotsIndex++)
            {
                if (this.m_usedTimeslots[usedTimeslotsIndex] == timeslot)
                {
                    timeslotIndex = usedTimeslotsIndex;
                }
            }

            return timeslotIndex;
        }

        private System.Collections.Generic.List<byte> m_usedTimeslots;
        private System.Collections.Generic.List<byte> m_skippedBursts;
    }
}
