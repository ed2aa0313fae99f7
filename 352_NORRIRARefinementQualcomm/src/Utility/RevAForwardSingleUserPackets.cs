/*
 * Holds one snapshot of forward-link packet counters taken from a
 * Qualcomm1xEvdoRevASingleUserForwardStatistics message. The counters are good counts per packet
 * size plus a bad count for each traffic group TC0 through TC14 and for the short control-channel
 * group, and good and bad counts for two control-channel rates. UpdatePackets overwrites every
 * counter from one message, derives each group's GoodSum, stores the message's sequence number and
 * marks the snapshot initialized. Subtract removes another snapshot's counters from this one in
 * place, so a caller can get the difference between two snapshots. IsAnyTrafficData reports
 * whether any traffic group's good or bad total is nonzero. Defining CODE_ANALYSIS keeps the
 * SuppressMessage attributes below in the compiled assembly, because that attribute is conditional
 * on this symbol.
 */
#define CODE_ANALYSIS

#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Text;

#endregion

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    /// <summary>
    /// A mutable holder with no explicit constructor, so every counter starts at zero and
    /// Initialized starts false until UpdatePackets runs. Both Subtract and UpdatePackets change
    /// the instance they are called on instead of producing a new one.
    /// </summary>
    internal class RevAForwardSingleUserPackets
    {
        #region Private Fields

        /// <summary>
        /// Becomes true only in UpdatePackets or through the Initialized setter. Subtract never
        /// touches it, so the result of a subtraction keeps the flag of the instance it was
        /// computed in.
        /// </summary>
        bool initialized;

        /// <summary>
        /// TC0 keeps four per-size good counters, their total in tc0GoodSum as computed by
        /// UpdatePackets, and a separate bad count that is not part of the good total. TC1 through
        /// TC4 and TC6 use the same four-size layout.
        /// </summary>
        uint tc0128bitsGood;
        uint tc0256bitsGood;
        uint tc0512bitsGood;
        uint tc01024bitsGood;
        uint tc0GoodSum;
        uint tc0Bad;
        
        uint tc1128bitsGood;
        uint tc1256bitsGood;
        uint tc1512bitsGood;
        uint tc11024bitsGood;
        uint tc1GoodSum;
        uint tc1Bad;

        uint tc2128bitsGood;
        uint tc2256bitsGood;
        uint tc2512bitsGood;
        uint tc21024bitsGood;
        uint tc2GoodSum;
        uint tc2Bad;

        uint tc3128bitsGood;
        uint tc3256bitsGood;
        uint tc3512bitsGood;
        uint tc31024bitsGood;
        uint tc3GoodSum;
        uint tc3Bad;

        uint tc4128bitsGood;
        uint tc4256bitsGood;
        uint tc4512bitsGood;
        uint tc41024bitsGood;
        uint tc4GoodSum;
        uint tc4Bad;

        /// <summary>
        /// TC5 uses three sizes, 512, 1024 and 2048, so its good total covers three counters rather
        /// than four. TC7 and TC9 have the same three sizes.
        /// </summary>
        uint tc5512bitsGood;
        uint tc51024bitsGood;
        uint tc52048bitsGood;
        uint tc5GoodSum;
        uint tc5Bad;

        uint tc6128bitsGood;
        uint tc6256bitsGood;
        uint tc6512bitsGood;
        uint tc61024bitsGood;
        uint tc6GoodSum;
        uint tc6Bad;

        uint tc7512bitsGood;
        uint tc71024bitsGood;
        uint tc72048bitsGood;
        uint tc7GoodSum;
        uint tc7Bad;

        /// <summary>
        /// TC8 has only two size counters, 1024 and 3072, and TC11 uses the same pair.
        /// </summary>
        uint tc81024bitsGood;
        uint tc83072bitsGood;
        uint tc8GoodSum;
        uint tc8Bad;

        uint tc9512bitsGood;
        uint tc91024bitsGood;
        uint tc92048bitsGood;
        uint tc9GoodSum;
        uint tc9Bad;

        /// <summary>
        /// TC10 has a single size counter, so after UpdatePackets its good total equals that
        /// counter. TC12, TC13 and TC14 are also single-size groups.
        /// </summary>
        uint tc104096bitsGood;
        uint tc10GoodSum;
        uint tc10Bad;

        uint tc111024bitsGood;
        uint tc113072bitsGood;
        uint tc11GoodSum;
        uint tc11Bad;

        uint tc124096bitsGood;
        uint tc12GoodSum;
        uint tc12Bad;

        uint tc135120bitsGood;
        uint tc13GoodSum;
        uint tc13Bad;

        uint tc145120bitsGood;
        uint tc14GoodSum;
        uint tc14Bad;
        
        /// <summary>
        /// The short control-channel group follows the same per-size, sum and bad pattern as the
        /// traffic groups. HasAnyTrafficData does not read this group or the rate counters below.
        /// </summary>
        uint ccShort128bitsGood;
        uint ccShort256bitsGood;
        uint ccShort512bitsGood;
        uint ccShortGoodSum;
        uint ccShortBad;

        /// <summary>
        /// Good and bad pairs for the two control-channel rates. There is no sum field for them,
        /// and UpdatePackets copies them straight from the message.
        /// </summary>
        uint ccRate38400Good;
        uint ccRate38400Bad;
        uint ccRate76800Good;
        uint ccRate76800Bad;

        /// <summary>
        /// Copied from the message's SequenceNumberQ by UpdatePackets. Subtract leaves it as it is,
        /// so a difference carries the sequence number of the instance it was computed in.
        /// </summary>
        uint sequenceNumber;
        #endregion

        #region Internal Properties

        /// <summary>
        /// Computed again on every read by summing the traffic counters, with no caching. After
        /// Subtract it therefore reflects the difference, not the earlier reading.
        /// </summary>
        internal bool IsAnyTrafficData
        {
            get
            {
                return HasAnyTrafficData();
            }
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// Subtracts each counter of lhs from the matching counter of this instance, in place, and
        /// returns this same instance rather than a copy. The GoodSum fields are subtracted as
        /// well, which keeps each sum equal to its per-size counters modulo 2^32: (3+5)-(1+2) =
        /// (3-1)+(5-2) = 5. For example, with TC0Bad at 7 here and 4 in lhs, the result is 3. If
        /// lhs holds the larger value, such as 4 minus 7, the uint wraps to 4294967293 in the
        /// default unchecked context. A null lhs throws on the first read.
        /// </summary>
        internal RevAForwardSingleUserPackets Subtract(RevAForwardSingleUserPackets lhs)
        {
            // Reads go through lhs's properties and writes go to this instance's fields directly.
            // Passing this as lhs zeroes every counter.
            this.tc0128bitsGood -= lhs.TC0128bitsGood;
            this.tc0256bitsGood -= lhs.TC0256bitsGood;
            this.tc0512bitsGood -= lhs.TC0512bitsGood;
            this.tc01024bitsGood -= lhs.TC01024bitsGood;
            this.tc0GoodSum -= lhs.TC0GoodSum;
            this.tc0Bad -= lhs.TC0Bad;
            this.tc1128bitsGood -= lhs.TC1128bitsGood;
            this.tc1256bitsGood -= lhs.TC1256bitsGood;
            this.tc1512bitsGood -= lhs.TC1512bitsGood;
            this.tc11024bitsGood -= lhs.TC11024bitsGood;
            this.tc1GoodSum -= lhs.TC1GoodSum;
            this.tc1Bad -= lhs.TC1Bad;
            this.tc2128bitsGood -= lhs.TC2128bitsGood;
            this.tc2256bitsGood -= lhs.TC2256bitsGood;
            this.tc2512bitsGood -= lhs.TC2512bitsGood;
            this.tc21024bitsGood -= lhs.TC21024bitsGood;
            this.tc2GoodSum -= lhs.TC2GoodSum;
            this.tc2Bad -= lhs.TC2Bad;
            this.tc3128bitsGood -= lhs.TC3128bitsGood;
            this.tc3256bitsGood -= lhs.TC3256bitsGood;
            this.tc3512bitsGood -= lhs.TC3512bitsGood;
            this.tc31024bitsGood -= lhs.TC31024bitsGood;
            this.tc3GoodSum -= lhs.TC3GoodSum;
            this.tc3Bad -= lhs.TC3Bad;
            this.tc4128bitsGood -= lhs.TC4128bitsGood;
            this.tc4256bitsGood -= lhs.TC4256bitsGood;
            this.tc4512bitsGood -= lhs.TC4512bitsGood;
            this.tc41024bitsGood -= lhs.TC41024bitsGood;
            this.tc4GoodSum -= lhs.TC4GoodSum;
            this.tc4Bad -= lhs.TC4Bad;
            this.tc5512bitsGood -= lhs.TC5512bitsGood;
            this.tc51024bitsGood -= lhs.TC51024bitsGood;
            this.tc52048bitsGood -= lhs.TC52048bitsGood;
            this.tc5GoodSum -= lhs.TC5GoodSum;
            this.tc5Bad -= lhs.TC5Bad;
            this.tc6128bitsGood -= lhs.TC6128bitsGood;
            this.tc6256bitsGood -= lhs.TC6256bitsGood;
            this.tc6512bitsGood -= lhs.TC6512bitsGood;
            this.tc61024bitsGood -= lhs.TC61024bitsGood;
            this.tc6GoodSum -= lhs.TC6GoodSum;
            this.tc6Bad -= lhs.TC6Bad;
            this.tc7512bitsGood -= lhs.TC7512bitsGood;
            this.tc71024bitsGood -= lhs.TC71024bitsGood;
            this.tc72048bitsGood -= lhs.TC72048bitsGood;
            this.tc7GoodSum -= lhs.TC7GoodSum;
            this.tc7Bad -= lhs.TC7Bad;
            this.tc81024bitsGood -= lhs.TC81024bitsGood;
            this.tc83072bitsGood -= lhs.TC83072bitsGood;
            this.tc8GoodSum -= lhs.TC8GoodSum;
            this.tc8Bad -= lhs.TC8Bad;
            this.tc9512bitsGood -= lhs.TC9512bitsGood;
            this.tc91024bitsGood -= lhs.TC91024bitsGood;
            this.tc92048bitsGood -= lhs.TC92048bitsGood;
            this.tc9GoodSum -= lhs.TC9GoodSum;
            this.tc9Bad -= lhs.TC9Bad;
            this.tc104096bitsGood -= lhs.TC104096bitsGood;
            this.tc10GoodSum -= lhs.TC10GoodSum;
            this.tc10Bad -= lhs.TC10Bad;
            this.tc111024bitsGood -= lhs.TC111024bitsGood;
            this.tc113072bitsGood -= lhs.TC113072bitsGood;
            this.tc11GoodSum -= lhs.TC11GoodSum;
            this.tc11Bad -= lhs.TC11Bad;
            this.tc124096bitsGood -= lhs.TC124096bitsGood;
            this.tc12GoodSum -= lhs.TC12GoodSum;
            this.tc12Bad -= lhs.TC12Bad;
            this.tc135120bitsGood -= lhs.TC135120bitsGood;
            this.tc13GoodSum -= lhs.TC13GoodSum;
            this.tc13Bad -= lhs.TC13Bad;
            this.tc145120bitsGood -= lhs.TC145120bitsGood;
            this.tc14GoodSum -= lhs.TC14GoodSum;
            this.tc14Bad -= lhs.TC14Bad;
            // The control-channel counters are subtracted along with the traffic counters, even
            // though IsAnyTrafficData ignores them.
            this.ccShort128bitsGood -= lhs.CCShort128bitsGood;
            this.ccShort256bitsGood -= lhs.CCShort256bitsGood;
            this.ccShort512bitsGood -= lhs.CCShort512bitsGood;
            this.ccShortGoodSum -= lhs.CCShortGoodSum;
            this.ccShortBad -= lhs.CCShortBad;
            this.ccRate38400Good -= lhs.CCRate38400Good;
            this.ccRate38400Bad -= lhs.CCRate38400Bad;
            this.ccRate76800Good -= lhs.CCRate76800Good;
            this.ccRate76800Bad -= lhs.CCRate76800Bad;

            // No math on the sequence number is needed !!

            return this;
        }

        /// <summary>
        /// Replaces every counter with the message's value rather than adding to it, so only the
        /// latest message is kept. The flag is set before any field of msg is read. With a null
        /// msg, Initialized therefore becomes true and the call then throws, leaving the counters
        /// as they were.
        /// </summary>
        internal void UpdatePackets(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics msg)
        {
            this.initialized = true;
            this.TC0128bitsGood = msg.TC0_128bits_Good;
            this.TC0256bitsGood = msg.TC0_256bits_Good;
            this.TC0512bitsGood = msg.TC0_512bits_Good;
            this.TC01024bitsGood = msg.TC0_1024bits_Good;
            // The good total is rebuilt from the message's own per-size fields, not from this
            // instance's properties, and the bad count is left out of it. For example, counts of
            // 3, 5, 0 and 2 give TC0GoodSum 10 while TC0Bad stays separate.
            this.TC0GoodSum = msg.TC0_128bits_Good + msg.TC0_256bits_Good + msg.TC0_512bits_Good + msg.TC0_1024bits_Good;
            this.TC0Bad = msg.TC0_Bad;
            this.TC1128bitsGood = msg.TC1_128bits_Good;
            this.TC1256bitsGood = msg.TC1_256bits_Good;
            this.TC1512bitsGood = msg.TC1_512bits_Good;
            this.TC11024bitsGood = msg.TC1_1024bits_Good;
            this.TC1GoodSum = msg.TC1_128bits_Good + msg.TC1_256bits_Good + msg.TC1_512bits_Good + msg.TC1_1024bits_Good;
            this.TC1Bad = msg.TC1_Bad;
            this.TC2128bitsGood = msg.TC2_128bits_Good;
            this.TC2256bitsGood = msg.TC2_256bits_Good;
            this.TC2512bitsGood = msg.TC2_512bits_Good;
            this.TC21024bitsGood = msg.TC2_1024bits_Good;
            this.TC2GoodSum = msg.TC2_128bits_Good + msg.TC2_256bits_Good + msg.TC2_512bits_Good + msg.TC2_1024bits_Good;
            this.TC2Bad = msg.TC2_Bad;
            this.TC3128bitsGood = msg.TC3_128bits_Good;
            this.TC3256bitsGood = msg.TC3_256bits_Good;
            this.TC3512bitsGood = msg.TC3_512bits_Good;
            this.TC31024bitsGood = msg.TC3_1024bits_Good;
            this.TC3GoodSum = msg.TC3_128bits_Good + msg.TC3_256bits_Good + msg.TC3_512bits_Good + msg.TC3_1024bits_Good;
            this.TC3Bad = msg.TC3_Bad;
            this.TC4128bitsGood = msg.TC4_128bits_Good;
            this.TC4256bitsGood = msg.TC4_256bits_Good;
            this.TC4512bitsGood = msg.TC4_512bits_Good;
            this.TC41024bitsGood = msg.TC4_1024bits_Good;
            this.TC4GoodSum = msg.TC4_128bits_Good + msg.TC4_256bits_Good + msg.TC4_512bits_Good + msg.TC4_1024bits_Good;
            this.TC4Bad = msg.TC4_Bad;
            this.TC5512bitsGood = msg.TC5_512bits_Good;
            this.TC51024bitsGood = msg.TC5_1024bits_Good;
            this.TC52048bitsGood = msg.TC5_2048bits_Good;
            // TC5 sums only its three sizes: 512, 1024 and 2048 counts of 4, 1 and 6 give
            // TC5GoodSum 11.
            this.TC5GoodSum = msg.TC5_512bits_Good + msg.TC5_1024bits_Good + msg.TC5_2048bits_Good;
            this.TC5Bad = msg.TC5_Bad;
            this.TC6128bitsGood = msg.TC6_128bits_Good;
            this.TC6256bitsGood = msg.TC6_256bits_Good;
            this.TC6512bitsGood = msg.TC6_512bits_Good;
            this.TC61024bitsGood = msg.TC6_1024bits_Good;
            this.TC6GoodSum = msg.TC6_128bits_Good + msg.TC6_256bits_Good + msg.TC6_512bits_Good + msg.TC6_1024bits_Good;
            this.TC6Bad = msg.TC6_Bad;
            this.TC7512bitsGood = msg.TC7_512bits_Good;
            this.TC71024bitsGood = msg.TC7_1024bits_Good;
            this.TC72048bitsGood = msg.TC7_2048bits_Good;
            this.TC7GoodSum = msg.TC7_512bits_Good + msg.TC7_1024bits_Good + msg.TC7_2048bits_Good;
            this.TC7Bad = msg.TC7_Bad;
            this.TC81024bitsGood = msg.TC8_1024bits_Good;
            this.TC83072bitsGood = msg.TC8_3072bits_Good;
            // With only two sizes, TC8's good total is simply 1024 plus 3072.
            this.TC8GoodSum = msg.TC8_1024bits_Good + msg.TC8_3072bits_Good;
            this.TC8Bad = msg.TC8_Bad;
            this.TC9512bitsGood = msg.TC9_512bits_Good;
            this.TC91024bitsGood = msg.TC9_1024bits_Good;
            this.TC92048bitsGood = msg.TC9_2048bits_Good;
            this.TC9GoodSum = msg.TC9_512bits_Good + msg.TC9_1024bits_Good + msg.TC9_2048bits_Good;
            this.TC9Bad = msg.TC9_Bad;
            this.TC104096bitsGood = msg.TC10_4096bits_Good;
            // With a single size, the good total is just a copy of the one counter.
            this.TC10GoodSum = msg.TC10_4096bits_Good;
            this.TC10Bad = msg.TC10_Bad;
            this.TC111024bitsGood = msg.TC11_1024bits_Good;
            this.TC113072bitsGood = msg.TC11_3072bits_Good;
            this.TC11GoodSum = msg.TC11_1024bits_Good + msg.TC11_3072bits_Good;
            this.TC11Bad = msg.TC11_Bad;
            this.TC124096bitsGood = msg.TC12_4096bits_Good;
            this.TC12GoodSum = msg.TC12_4096bits_Good;
            this.TC12Bad = msg.TC12_Bad;
            this.TC135120bitsGood = msg.TC13_5120bits_Good;
            this.TC13GoodSum = msg.TC13_5120bits_Good;
            this.TC13Bad = msg.TC13_Bad;
            this.TC145120bitsGood = msg.TC14_5120bits_Good;
            this.TC14GoodSum = msg.TC14_5120bits_Good;
            this.TC14Bad = msg.TC14_Bad;
            this.CCShort128bitsGood = msg.CC_Short_128bits_Good;
            this.CCShort256bitsGood = msg.CC_Short_256bits_Good;
            this.CCShort512bitsGood = msg.CC_Short_512bits_Good;
            // The short control-channel total adds its three sizes in the same way as the traffic
            // groups.
            this.CCShortGoodSum = msg.CC_Short_128bits_Good + msg.CC_Short_256bits_Good + msg.CC_Short_512bits_Good;
            this.CCShortBad = msg.CC_Short_Bad;
            // The rate counters have no derived total and are copied one to one.
            this.CCRate38400Good = msg.CCRate38400_Good;
            this.CCRate38400Bad = msg.CCRate38400_Bad;
            this.CCRate76800Good = msg.CCRate76800_Good;
            this.CCRate76800Bad = msg.CCRate76800_Bad;
            // Taken from SequenceNumberQ. It is the only non-counter value that the message sets.
            this.SequenceNumber = msg.SequenceNumberQ;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Backs IsAnyTrafficData. It reads only the GoodSum and Bad values of TC0 through TC14,
        /// never the per-size counters or any control-channel counter.
        /// </summary>
        private bool HasAnyTrafficData()
        {
            // Because it adds the GoodSum properties, setting a per-size counter through its
            // setter without updating the matching GoodSum does not change the result. For
            // example, a snapshot where everything is zero except TC3Bad = 1 gives 1 and reports
            // traffic, while one with only CCRate38400Good set gives 0.
            uint value = this.TC0GoodSum + this.TC0Bad +
                this.TC1GoodSum + this.TC1Bad +
                this.TC2GoodSum + this.TC2Bad +
                this.TC3GoodSum + this.TC3Bad +
                this.TC4GoodSum + this.TC4Bad +
                this.TC5GoodSum + this.TC5Bad +
                this.TC6GoodSum + this.TC6Bad +
                this.TC7GoodSum + this.TC7Bad +
                this.TC8GoodSum + this.TC8Bad +
                this.TC9GoodSum + this.TC9Bad +
                this.TC10GoodSum + this.TC10Bad +
                this.TC11GoodSum + this.TC11Bad +
                this.TC12GoodSum + this.TC12Bad +
                this.TC13GoodSum + this.TC13Bad +
                this.TC14GoodSum + this.TC14Bad;

            // True for any nonzero total. A newly constructed instance, or one that has been
            // subtracted from an identical snapshot, gives 0 and reports no traffic.
            return (value != 0);
        }

        #endregion

        #region Properties

        #region Core Properties

        /// <summary>
        /// Public setter, so callers can clear or set the flag without calling UpdatePackets.
        /// Nothing in this class reads the flag internally.
        /// </summary>
        internal bool Initialized
        {
            get { return this.initialized; }
            set { this.initialized = value; }
        }

        #endregion

        #region TC0 Properties

        /// <summary>
        /// The per-size accessors read and write the fields directly. The setters do not recompute
        /// TC0GoodSum, so a total set by UpdatePackets stays unchanged when one size counter is
        /// changed here.
        /// </summary>
        internal uint TC0128bitsGood
        {
            get { return this.tc0128bitsGood; }
            set { this.tc0128bitsGood = value; }
        }

        internal uint TC0256bitsGood
        {
            get { return this.tc0256bitsGood; }
            set { this.tc0256bitsGood = value; }
        }

        internal uint TC0512bitsGood
        {
            get { return this.tc0512bitsGood; }
            set { this.tc0512bitsGood = value; }
        }

        internal uint TC01024bitsGood
        {
            get { return this.tc01024bitsGood; }
            set { this.tc01024bitsGood = value; }
        }

        /// <summary>
        /// Holds whatever was last assigned. UpdatePackets and Subtract keep it in step with the
        /// four size counters, but a direct assignment here can make it disagree with them, and
        /// HasAnyTrafficData would then use this value.
        /// </summary>
        internal uint TC0GoodSum
        {
            get { return this.tc0GoodSum; }
            set { this.tc0GoodSum = value; }
        }

        /// <summary>
        /// The bad count is never added into TC0GoodSum. HasAnyTrafficData adds the two separately.
        /// </summary>
        internal uint TC0Bad
        {
            get { return this.tc0Bad; }
            set { this.tc0Bad = value; }
        }

        #endregion

        #region TC1 Properties

        internal uint TC1128bitsGood
        {
            get { return this.tc1128bitsGood; }
            set { this.tc1128bitsGood = value; }
        }

        internal uint TC1256bitsGood
        {
            get { return this.tc1256bitsGood; }
            set { this.tc1256bitsGood = value; }
        }

        internal uint TC1512bitsGood
        {
            get { return this.tc1512bitsGood; }
            set { this.tc1512bitsGood = value; }
        }

        internal uint TC11024bitsGood
        {
            get { return this.tc11024bitsGood; }
            set { this.tc11024bitsGood = value; }
        }

        internal uint TC1GoodSum
        {
            get { return this.tc1GoodSum; }
            set { this.tc1GoodSum = value; }
        }

        internal uint TC1Bad
        {
            get { return this.tc1Bad; }
            set { this.tc1Bad = value; }
        }

        #endregion

        #region TC2 Properties

        internal uint TC2128bitsGood
        {
            get { return this.tc2128bitsGood; }
            set { this.tc2128bitsGood = value; }
        }

        internal uint TC2256bitsGood
        {
            get { return this.tc2256bitsGood; }
            set { this.tc2256bitsGood = value; }
        }

        internal uint TC2512bitsGood
        {
            get { return this.tc2512bitsGood; }
            set { this.tc2512bitsGood = value; }
        }

        internal uint TC21024bitsGood
        {
            get { return this.tc21024bitsGood; }
            set { this.tc21024bitsGood = value; }
        }

        internal uint TC2GoodSum
        {
            get { return this.tc2GoodSum; }
            set { this.tc2GoodSum = value; }
        }

        internal uint TC2Bad
        {
            get { return this.tc2Bad; }
            set { this.tc2Bad = value; }
        }

        #endregion

        #region TC3 Properties

        internal uint TC3128bitsGood
        {
            get { return this.tc3128bitsGood; }
            set { this.tc3128bitsGood = value; }
        }

        internal uint TC3256bitsGood
        {
            get { return this.tc3256bitsGood; }
            set { this.tc3256bitsGood = value; }
        }

        internal uint TC3512bitsGood
        {
            get { return this.tc3512bitsGood; }
            set { this.tc3512bitsGood = value; }
        }

        internal uint TC31024bitsGood
        {
            get { return this.tc31024bitsGood; }
            set { this.tc31024bitsGood = value; }
        }

        internal uint TC3GoodSum
        {
            get { return this.tc3GoodSum; }
            set { this.tc3GoodSum = value; }
        }

        internal uint TC3Bad
        {
            get { return this.tc3Bad; }
            set { this.tc3Bad = value; }
        }

        #endregion

        #region TC4 Properties

        internal uint TC4128bitsGood
        {
            get { return this.tc4128bitsGood; }
            set { this.tc4128bitsGood = value; }
        }

        internal uint TC4256bitsGood
        {
            get { return this.tc4256bitsGood; }
            set { this.tc4256bitsGood = value; }
        }

        internal uint TC4512bitsGood
        {
            get { return this.tc4512bitsGood; }
            set { this.tc4512bitsGood = value; }
        }

        internal uint TC41024bitsGood
        {
            get { return this.tc41024bitsGood; }
            set { this.tc41024bitsGood = value; }
        }

        internal uint TC4GoodSum
        {
            get { return this.tc4GoodSum; }
            set { this.tc4GoodSum = value; }
        }

        internal uint TC4Bad
        {
            get { return this.tc4Bad; }
            set { this.tc4Bad = value; }
        }

        #endregion

        #region TC5 Properties

        /// <summary>
        /// TC5 has no 128 or 256 properties, matching its three-size layout in UpdatePackets and
        /// Subtract.
        /// </summary>
        internal uint TC5512bitsGood
        {
            get { return this.tc5512bitsGood; }
            set { this.tc5512bitsGood = value; }
        }

        internal uint TC51024bitsGood
        {
            get { return this.tc51024bitsGood; }
            set { this.tc51024bitsGood = value; }
        }

        internal uint TC52048bitsGood
        {
            get { return this.tc52048bitsGood; }
            set { this.tc52048bitsGood = value; }
        }

        /// <summary>
        /// As with TC0GoodSum, this setter does not check the value against the three TC5 size
        /// counters.
        /// </summary>
        internal uint TC5GoodSum
        {
            get { return this.tc5GoodSum; }
            set { this.tc5GoodSum = value; }
        }

        internal uint TC5Bad
        {
            get { return this.tc5Bad; }
            set { this.tc5Bad = value; }
        }

        #endregion

        #region TC6 Properties

        internal uint TC6128bitsGood
        {
            get { return this.tc6128bitsGood; }
            set { this.tc6128bitsGood = value; }
        }

        internal uint TC6256bitsGood
        {
            get { return this.tc6256bitsGood; }
            set { this.tc6256bitsGood = value; }
        }

        internal uint TC6512bitsGood
        {
            get { return this.tc6512bitsGood; }
            set { this.tc6512bitsGood = value; }
        }

        internal uint TC61024bitsGood
        {
            get { return this.tc61024bitsGood; }
            set { this.tc61024bitsGood = value; }
        }

        internal uint TC6GoodSum
        {
            get { return this.tc6GoodSum; }
            set { this.tc6GoodSum = value; }
        }

        internal uint TC6Bad
        {
            get { return this.tc6Bad; }
            set { this.tc6Bad = value; }
        }

        #endregion

        #region TC7 Properties

        internal uint TC7512bitsGood
        {
            get { return this.tc7512bitsGood; }
            set { this.tc7512bitsGood = value; }
        }

        internal uint TC71024bitsGood
        {
            get { return this.tc71024bitsGood; }
            set { this.tc71024bitsGood = value; }
        }

        internal uint TC72048bitsGood
        {
            get { return this.tc72048bitsGood; }
            set { this.tc72048bitsGood = value; }
        }

        internal uint TC7GoodSum
        {
            get { return this.tc7GoodSum; }
            set { this.tc7GoodSum = value; }
        }

        internal uint TC7Bad
        {
            get { return this.tc7Bad; }
            set { this.tc7Bad = value; }
        }

        #endregion

        #region TC8 Properties

        internal uint TC81024bitsGood
        {
            get { return this.tc81024bitsGood; }
            set { this.tc81024bitsGood = value; }
        }

        internal uint TC83072bitsGood
        {
            get { return this.tc83072bitsGood; }
            set { this.tc83072bitsGood = value; }
        }

        internal uint TC8GoodSum
        {
            get { return this.tc8GoodSum; }
            set { this.tc8GoodSum = value; }
        }

        internal uint TC8Bad
        {
            get { return this.tc8Bad; }
            set { this.tc8Bad = value; }
        }

        #endregion

        #region TC9 Properties

        internal uint TC9512bitsGood
        {
            get { return this.tc9512bitsGood; }
            set { this.tc9512bitsGood = value; }
        }

        internal uint TC91024bitsGood
        {
            get { return this.tc91024bitsGood; }
            set { this.tc91024bitsGood = value; }
        }

        internal uint TC92048bitsGood
        {
            get { return this.tc92048bitsGood; }
            set { this.tc92048bitsGood = value; }
        }

        internal uint TC9GoodSum
        {
            get { return this.tc9GoodSum; }
            set { this.tc9GoodSum = value; }
        }

        internal uint TC9Bad
        {
            get { return this.tc9Bad; }
            set { this.tc9Bad = value; }
        }

        #endregion

        #region TC10 Properties

        /// <summary>
        /// TC10 exposes only one size counter, so after UpdatePackets TC10GoodSum and
        /// TC104096bitsGood hold the same value until either one is assigned directly.
        /// </summary>
        internal uint TC104096bitsGood
        {
            get { return this.tc104096bitsGood; }
            set { this.tc104096bitsGood = value; }
        }

        internal uint TC10GoodSum
        {
            get { return this.tc10GoodSum; }
            set { this.tc10GoodSum = value; }
        }

        internal uint TC10Bad
        {
            get { return this.tc10Bad; }
            set { this.tc10Bad = value; }
        }

        #endregion

        #region TC11 Properties

        internal uint TC111024bitsGood
        {
            get { return this.tc111024bitsGood; }
            set { this.tc111024bitsGood = value; }
        }

        internal uint TC113072bitsGood
        {
            get { return this.tc113072bitsGood; }
            set { this.tc113072bitsGood = value; }
        }

        internal uint TC11GoodSum
        {
            get { return this.tc11GoodSum; }
            set { this.tc11GoodSum = value; }
        }

        internal uint TC11Bad
        {
            get { return this.tc11Bad; }
            set { this.tc11Bad = value; }
        }

        #endregion

        #region TC12 Properties

        internal uint TC124096bitsGood
        {
            get { return this.tc124096bitsGood; }
            set { this.tc124096bitsGood = value; }
        }

        internal uint TC12GoodSum
        {
            get { return this.tc12GoodSum; }
            set { this.tc12GoodSum = value; }
        }

        internal uint TC12Bad
        {
            get { return this.tc12Bad; }
            set { this.tc12Bad = value; }
        }

        #endregion

        #region TC13 Properties

        internal uint TC135120bitsGood
        {
            get { return this.tc135120bitsGood; }
            set { this.tc135120bitsGood = value; }
        }

        internal uint TC13GoodSum
        {
            get { return this.tc13GoodSum; }
            set { this.tc13GoodSum = value; }
        }

        internal uint TC13Bad
        {
            get { return this.tc13Bad; }
            set { this.tc13Bad = value; }
        }

        #endregion

        #region TC14 Properties

        internal uint TC145120bitsGood
        {
            get { return this.tc145120bitsGood; }
            set { this.tc145120bitsGood = value; }
        }

        internal uint TC14GoodSum
        {
            get { return this.tc14GoodSum; }
            set { this.tc14GoodSum = value; }
        }

        internal uint TC14Bad
        {
            get { return this.tc14Bad; }
            set { this.tc14Bad = value; }
        }

        #endregion

        #region Control Channel Properties

        /// <summary>
        /// The attribute is kept in the build only because CODE_ANALYSIS is defined at the top. It
        /// has no effect on how the property behaves at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification="Short is not a data type reference, it is a length reference...")]
        internal uint CCShort128bitsGood
        {
            get { return this.ccShort128bitsGood; }
            set { this.ccShort128bitsGood = value; }
        }

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification="Short is not a data type reference, it is a length reference...")]
        internal uint CCShort256bitsGood
        {
            get { return this.ccShort256bitsGood; }
            set { this.ccShort256bitsGood = value; }
        }

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification="Short is not a data type reference, it is a length reference...")]
        internal uint CCShort512bitsGood
        {
            get { return this.ccShort512bitsGood; }
            set { this.ccShort512bitsGood = value; }
        }

        /// <summary>
        /// This total covers the three short sizes only. HasAnyTrafficData does not include it, so
        /// short control-channel traffic alone never makes IsAnyTrafficData true.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Short is not a data type reference, it is a length reference...")]
        internal uint CCShortGoodSum
        {
            get { return this.ccShortGoodSum; }
            set { this.ccShortGoodSum = value; }
        }

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames",
            MessageId = "short", Justification = "Short is not a data type reference, it is a length reference...")]
        internal uint CCShortBad
        {
            get { return this.ccShortBad; }
            set { this.ccShortBad = value; }
        }

        /// <summary>
        /// The rate properties have no matching total. Subtract and UpdatePackets handle each of
        /// the four values separately.
        /// </summary>
        internal uint CCRate38400Good
        {
            get { return this.ccRate38400Good; }
            set { this.ccRate38400Good = value; }
        }

        internal uint CCRate38400Bad
        {
            get { return this.ccRate38400Bad; }
            set { this.ccRate38400Bad = value; }
        }

        internal uint CCRate76800Good
        {
            get { return this.ccRate76800Good; }
            set { this.ccRate76800Good = value; }
        }

        internal uint CCRate76800Bad
        {
            get { return this.ccRate76800Bad; }
            set { this.ccRate76800Bad = value; }
        }

        #endregion

        #region Sequence Number

        /// <summary>
        /// Set from SequenceNumberQ in UpdatePackets and unchanged by Subtract. Assigning it here
        /// changes only this value and no counter.
        /// </summary>
        internal uint SequenceNumber
        {
            get { return this.sequenceNumber; }
            set { this.sequenceNumber = value; }
        }

        #endregion

        #endregion
    }
}
