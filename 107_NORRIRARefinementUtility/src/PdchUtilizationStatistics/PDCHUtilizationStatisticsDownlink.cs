/*
 * Accumulates downlink block counts for PDCH utilization and turns their keys into display text.
 * Callers feed each received block through the Increment methods, which update separate tallies:
 * per-timeslot counts for all blocks and for own data, a count per coding scheme across timeslots,
 * a total of used blocks, and a count per combination of timeslot, coding scheme and block type
 * keyed by CodingSchemeBlockDescriptor. Readers get the counts back through the TryGet and Get
 * methods. InitializeCounters seeds zero entries so a timeslot can report counts before any block
 * arrives. The two extension classes supply the names used by the descriptor's ToString, and Clear
 * resets every tally at once.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.PdchUtilizationStatistics
{
    /// <summary>
    /// Maps downlink block types to display names; note that Own is shown as "Data", not by its own
    /// name.
    /// </summary>
    public static class ExtendsBlockTypeDownlink
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards.
        /// </summary>
        static Dictionary<BlockTypeDownlink, string> BlockTypeDownlinkStrings;

        public static string StringValue(this BlockTypeDownlink value)
        {
            string result;
            // TryGetValue leaves result null on a miss, so the null check below catches any block
            // type without an entry.
            BlockTypeDownlinkStrings.TryGetValue(value, out result);
            if (result != null)
            {
                return result;
            }
            // An unmapped value gives an empty string rather than an exception, so ToString still
            // produces text.
            return string.Empty;
        }

        /// <summary>
        /// Runs before the first StringValue call, so the table is always filled when it is read.
        /// </summary>
        static ExtendsBlockTypeDownlink()
        {
            Dictionary<BlockTypeDownlink, string> blockTypeDownlinkStrings = new Dictionary<BlockTypeDownlink, string>();
            blockTypeDownlinkStrings.Add(BlockTypeDownlink.Control, "Control");
            blockTypeDownlinkStrings.Add(BlockTypeDownlink.Other, "Other");
            blockTypeDownlinkStrings.Add(BlockTypeDownlink.Unknown, "Unknown");
            blockTypeDownlinkStrings.Add(BlockTypeDownlink.Own, "Data");
            BlockTypeDownlinkStrings = blockTypeDownlinkStrings;
        }
    }

    /// <summary>
    /// Key for one combination of timeslot, coding scheme and block type, used to count blocks per
    /// combination; its properties are set only by the constructor or a subclass.
    /// </summary>
    public class CodingSchemeBlockDescriptor
    {
        /// <summary>
        /// Create instance of a coding scheme block descriptor.
        /// </summary>
        /// <param name="timeslotIndex">Index timeslot where block was received.</param>
        /// <param name="cs">Coding scheme.</param>
        /// <param name="blockType">Block type.</param>
        public CodingSchemeBlockDescriptor(byte timeslotIndex, CodingSchemeValue cs, BlockTypeDownlink blockType)
        {
            TimeslotIndex = timeslotIndex;
            CodingScheme = cs;
            BlockTypeDownlink = blockType;
        }

        /// <summary>
        /// Gets the time slot index.
        /// </summary>
        public byte TimeslotIndex { get; protected set; }

        /// <summary>
        /// Gets the coding scheme.
        /// </summary>
        public CodingSchemeValue CodingScheme { get; protected set; }

        /// <summary>
        /// Gets the block type downlink.
        /// </summary>
        public BlockTypeDownlink BlockTypeDownlink { get; protected set; }

        public override bool Equals(object obj)
        {
            // The as cast turns any argument that is not a descriptor into null, which the typed
            // overload treats as unequal.
            CodingSchemeBlockDescriptor descriptor = obj as CodingSchemeBlockDescriptor;
            return Equals(descriptor);
        }

        public bool Equals(CodingSchemeBlockDescriptor descriptor)
        {
            bool result = false;

            if (descriptor != null)
            {
                // All three fields must match, and this must stay consistent with GetHashCode so
                // equal keys land in the same dictionary bucket.
                if ((descriptor.TimeslotIndex == TimeslotIndex) && (descriptor.CodingScheme == CodingScheme))
                {
                    result = (descriptor.BlockTypeDownlink == this.BlockTypeDownlink);
                }
            }

            return result;
        }

        public override int GetHashCode()
        {
            // Packs the fields into one int: timeslot from bit 16 up, coding scheme from bit 8,
            // block type in the low bits. For example, timeslot 3 with underlying enum values 2
            // and 1 gives 0x30000 | 0x200 | 1 = 0x30201. Equal descriptors always give equal
            // codes.
            int hashCode = (TimeslotIndex << 16) |
                           ((int)CodingScheme << 8) |
                           (int)this.BlockTypeDownlink;
            return hashCode;
        }

        public override string ToString()
        {
            // Builds text such as "Ts=3, CS=CS2, Type=Data" from six pieces joined by one Concat;
            // an unmapped enum value leaves its piece empty.
            string[] hashString = new string[6];

            hashString[0] = "Ts=";
            // The invariant culture keeps the number format independent of the machine's locale.
            hashString[1] = this.TimeslotIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
            hashString[2] = ", CS=";
            hashString[3] = CodingScheme.StringValue();
            hashString[4] = ", Type=";
            hashString[5] = this.BlockTypeDownlink.StringValue();

            return string.Concat(hashString);
        }
    }

    /// <summary>
    /// Maps CS1 to CS4 and MCS1 to MCS9 to their display names; any other value renders as an empty
    /// string.
    /// </summary>
    public static class ExtendsCodingScheme
    {
        static Dictionary<CodingSchemeValue, string> CodingSchemeValueStrings;

        public static string StringValue(this CodingSchemeValue value)
        {
            string result;
            CodingSchemeValueStrings.TryGetValue(value, out result);
            if (result != null)
            {
                return result;
            }
            return string.Empty;
        }

        static ExtendsCodingScheme()
        {
            Dictionary<CodingSchemeValue, string> codingSchemeValueStrings = new Dictionary<CodingSchemeValue, string>();
            codingSchemeValueStrings.Add(CodingSchemeValue.Cs1, "CS1");
            codingSchemeValueStrings.Add(CodingSchemeValue.Cs2, "CS2");
            codingSchemeValueStrings.Add(CodingSchemeValue.Cs3, "CS3");
            codingSchemeValueStrings.Add(CodingSchemeValue.Cs4, "CS4");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs1, "MCS1");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs2, "MCS2");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs3, "MCS3");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs4, "MCS4");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs5, "MCS5");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs6, "MCS6");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs7, "MCS7");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs8, "MCS8");
            codingSchemeValueStrings.Add(CodingSchemeValue.Mcs9, "MCS9");
            CodingSchemeValueStrings = codingSchemeValueStrings;
        }
    }

    /// <summary>
    /// No counter is derived from another; each changes only through its own Increment method, so
    /// callers must feed every tally they later read.
    /// </summary>
    public class PdchUtilizationStatisticsDownlink
    {
        private const Int32 TimeslotCount = 8;
        /// <summary>
        /// Marks that no own-data block has been counted yet; set to -1 by the static constructor.
        /// </summary>
        public static readonly Int32 InvalidTimeslotIndex;

        //Counting CS1 through CS4 received on each timeslot in downlink.
        private Dictionary<Int32, Int32> m_ownDataCS;
        /// <summary>
        /// Per-timeslot count of every block, filled by IncrementAllCS, while m_ownDataCS counts
        /// only own-data blocks.
        /// </summary>
        private Dictionary<Int32, Int32> m_allDataCS;
        /// <summary>
        /// Per-coding-scheme count summed over timeslots, kept apart from m_csBlocks and not
        /// computed from it.
        /// </summary>
        private Dictionary<CodingSchemeValue, Int32> m_codingSchemeCountAllTimeslots;
        private Int32 m_numberOfUsedBlocks;
        /// <summary>
        /// Highest timeslot index passed to IncrementOwnDataCS since the last Clear, or
        /// InvalidTimeslotIndex if there was none.
        /// </summary>
        private Int32 m_highestOwnDataTimeslotIndex;
        /// <summary>
        /// Count per CodingSchemeBlockDescriptor, relying on that type's value equality and hash
        /// code.
        /// </summary>
        private Dictionary<CodingSchemeBlockDescriptor, Int32> m_csBlocks;

        public PdchUtilizationStatisticsDownlink()
        {
            m_ownDataCS = new Dictionary<Int32, Int32>();
            m_allDataCS = new Dictionary<Int32, Int32>();
            m_codingSchemeCountAllTimeslots = new Dictionary<CodingSchemeValue, int>();
            // The static constructor has already set InvalidTimeslotIndex to -1 before any
            // instance is built.
            m_highestOwnDataTimeslotIndex = InvalidTimeslotIndex;
            m_csBlocks = new Dictionary<CodingSchemeBlockDescriptor, Int32>();
            // Clear needs the dictionaries created above, since it calls Clear on each of them.
            Clear();
        }

        /// <summary>
        /// Returns every counter to its empty state, so InitializeCounters must be called again for
        /// timeslots that should show zero counts.
        /// </summary>
        public void Clear()
        {
            m_ownDataCS.Clear();
            m_allDataCS.Clear();
            m_highestOwnDataTimeslotIndex = InvalidTimeslotIndex;
            m_codingSchemeCountAllTimeslots.Clear();
            m_numberOfUsedBlocks = 0;
            m_csBlocks.Clear();
        }

        public void IncrementCSBlockCount(Int32 timeslotIndex, CodingSchemeValue codingScheme, BlockTypeDownlink blockType)
        {
            // Outside a checked context the byte cast keeps only the low eight bits of the index,
            // and GetCSBlockCount builds its key the same way so it finds this entry.
            CodingSchemeBlockDescriptor descriptor = new CodingSchemeBlockDescriptor((byte)timeslotIndex, codingScheme, blockType);

            if (this.m_csBlocks.ContainsKey(descriptor))
            {
                this.m_csBlocks[descriptor]++;
            }
            else
            {
                // The first block of a combination creates its entry with a count of 1.
                this.m_csBlocks[descriptor] = 1;
            }
        }

        /// <summary>
        /// Increment count of coding scheme (CS 1/2/3/4) for all blocks (not only own data) 
        /// received on the specified timeslot.
        /// </summary>
        /// <param name="timeslotIndex">Timeslot on which this coding scheme was received.</param>
        public void IncrementAllCS(Int32 timeslotIndex)
        {
            if (m_allDataCS.ContainsKey(timeslotIndex))
            {
                m_allDataCS[timeslotIndex]++;
            }
            else
            {
                m_allDataCS[timeslotIndex] = 1;
            }
        }

        /// <summary>
        /// Increment count of coding scheme (CS 1/2/3/4) received on the specified timeslot.
        /// </summary>
        /// <param name="timeslotIndex">Timeslot on which this coding scheme was received.</param>
        public void IncrementOwnDataCS(Int32 timeslotIndex)
        {
            if (m_ownDataCS.ContainsKey(timeslotIndex))
            {
                m_ownDataCS[timeslotIndex]++;
            }
            else
            {
                m_ownDataCS[timeslotIndex] = 1;
            }

            // If this timeslot index is higher than the current one then we record it.
            if (m_highestOwnDataTimeslotIndex < timeslotIndex)
            {
                // The tracker starts at -1, so the first call with any index of zero or more sets
                // it. Calls with 2, 5 and 3 leave it at 5.
                m_highestOwnDataTimeslotIndex = timeslotIndex;
            }
        }

        /// <summary>
        /// Increment count of used blocks in downlink.
        /// </summary>
        public void IncrementNumberOfUsedBlocks()
        {
            // The caller decides which blocks count as used; this total is not computed from the
            // per-timeslot tallies.
            m_numberOfUsedBlocks++;
        }

        public Int32 NumberOfUsedBlocks
        {
            get
            {
                return m_numberOfUsedBlocks;
            }
        }

        public void IncrementCSBlockCountAllTimeslots(CodingSchemeValue codingScheme)
        {
            if (!m_codingSchemeCountAllTimeslots.ContainsKey(codingScheme))
            {
                m_codingSchemeCountAllTimeslots[codingScheme] = 1;
            }
            else
            {
                m_codingSchemeCountAllTimeslots[codingScheme]++;
            }
        }

        /// <summary>
        /// Returns false with blockCount 0 for a scheme never counted, because TryGetValue sets the
        /// out value to its default.
        /// </summary>
        public Boolean TryGetCSBlockCountAllTimeslots(CodingSchemeValue codingScheme, out Int32 blockCount)
        {
            return m_codingSchemeCountAllTimeslots.TryGetValue(codingScheme, out blockCount);
        }

        public Int32 GetCSBlockCount(Int32 timeslotIndex, CodingSchemeValue codingScheme, BlockTypeDownlink blockType)
        {
            // Uses the same byte cast as IncrementCSBlockCount, and returns 0 for a combination
            // never counted, so callers need not test whether it is present.
            CodingSchemeBlockDescriptor descriptor = new CodingSchemeBlockDescriptor((byte)timeslotIndex, codingScheme, blockType);

            int count = 0;
            if (!this.m_csBlocks.TryGetValue(descriptor, out count))
            {
                count = 0;
            }

            return count;
        }

        public Boolean TryGetAllCSCount(Int32 timeslotIndex, out Int32 allDataCsCount)
        {
            // False means neither IncrementAllCS nor InitializeCounters has touched this timeslot
            // since the last Clear; the out value is then 0.
            return m_allDataCS.TryGetValue(timeslotIndex, out allDataCsCount);
        }

        public Boolean TryGetOwnDataCSCount(Int32 timeslotIndex, out Int32 ownDataCsCount)
        {
            return m_ownDataCS.TryGetValue(timeslotIndex, out ownDataCsCount);
        }

        /// <summary>
        /// Ensure all entries for this timeslot in dictionaries are zero. This is so the UI
        /// can show all counts even those that are zero.
        /// </summary>
        public void InitializeCounters(Int32 timeslotIndex)
        {
            // Leaves existing counts alone and only adds missing entries as 0. The coding-scheme
            // tallies, the used-block count and the highest own-data index are not touched, so the
            // highest index stays -1 until real own data arrives.
            if (!m_ownDataCS.ContainsKey(timeslotIndex))
            {
                m_ownDataCS[timeslotIndex] = 0;
            }

            if (!m_allDataCS.ContainsKey(timeslotIndex))
            {
                m_allDataCS[timeslotIndex] = 0;
            }
        }

        public Int32 HighestOwnDataTimeslotIndex
        {
            get
            {
                return m_highestOwnDataTimeslotIndex;
            }
        }

        static PdchUtilizationStatisticsDownlink()
        {
            // Runs before any instance constructor reads the field.
            InvalidTimeslotIndex = unchecked(-1);
        }
    }
}
