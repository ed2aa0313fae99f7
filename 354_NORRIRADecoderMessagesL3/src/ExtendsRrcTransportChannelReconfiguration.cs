/*
 * Reads individual settings out of a decoded TransportChannelReconfiguration message, whichever
 * release-specific branch (r3 to r11) the message carries. The GetR3 to GetR11 helpers each walk a
 * chain of optional nodes down to one release's IE block and return null when any link is missing.
 * The public getters call those helpers in ascending release order, hand the first block found to
 * the same-named method on that block, and fall back to null, an empty collection or an invalid
 * marker when no block applies. Nothing is stored between calls, so the methods can be called in
 * any order, and each call walks the message again.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Extension Method for Class TransportChannelReconfiguration
    /// <summary>
    /// Static holder for the extension methods on TransportChannelReconfiguration. Nothing is
    /// cached, so a getter that probes all nine releases may walk the optional chain nine times on
    /// one call. No method checks msg itself, so calling any of them on a null message throws
    /// NullReferenceException at the first member access.
    /// </summary>
    public static class ExtendsRrcTransportChannelReconfiguration
    {
        /// <summary>
        /// The release 3 block hangs directly from Optionalr3, one level down, so a single null
        /// test is enough. The result is null when the message was built with any branch under
        /// later_than_r3 instead.
        /// </summary>
        public static IeTransportChannelReconfiguration_r3_IEs GetR3(this TransportChannelReconfiguration msg)
        {
            // The conditional operator returns null instead of dereferencing Optionalr3. This null
            // is the signal every getter below uses to move on to the next release.
            return msg.Optionalr3 != null
                       ? msg.Optionalr3.transportChannelReconfiguration_r3
                       : null;
        }

        /// <summary>
        /// The release 4 block hangs from Optionalr4 directly under later_than_r3, beside
        /// criticalExtensions rather than inside it. That is why this path is two links long while
        /// r5 needs three.
        /// </summary>
        public static IeTransportChannelReconfiguration_r4_IEs GetR4(this TransportChannelReconfiguration msg)
        {            
            // The && chain short-circuits from left to right, so each deeper member is read only
            // after its parent is known to be non-null. Dropping or reordering a test would throw
            // NullReferenceException for messages whose chain stops early.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.Optionalr4 != null))
                       ? msg.Optionallater_than_r3.Optionalr4.transportChannelReconfiguration_r4
                       : null;
        }

        /// <summary>
        /// Each later release sits one criticalExtensions level deeper than the one before. r5 is
        /// read from later_than_r3.criticalExtensions, r6 from criticalExtensions_1 inside that,
        /// and so on, until r11 sits under criticalExtensions_6.
        /// </summary>
        public static IeTransportChannelReconfiguration_r5_IEs GetR5(this TransportChannelReconfiguration msg)
        {
            // Example: later_than_r3 and criticalExtensions are set but Optionalr5 is null. The
            // third test fails and null is returned, so the getters go on to GetR6 and the deeper
            // branches.
            return ((msg.Optionallater_than_r3 != null) && 
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null))
                       ? msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.
                             transportChannelReconfiguration_r5
                       : null;
        }

        /// <summary>
        /// Four links deep: later_than_r3, criticalExtensions, criticalExtensions_1, then
        /// Optionalr6. Null if any of them is absent.
        /// </summary>
        public static IeTransportChannelReconfiguration_r6_IEs GetR6(this TransportChannelReconfiguration msg)
        {
            // Every intermediate node is tested separately because the message model marks each
            // one optional. Any of them may be null in a message that stops at an earlier release.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.transportChannelReconfiguration_r6
                : null;
        }

        /// <summary>
        /// Returns the transportChannelReconfiguration_r7 block inside the Tagr7 node.
        /// GetR7BaseNode walks the same path but returns the Tagr7 node itself, which is needed to
        /// reach r7's non-critical extension.
        /// </summary>
        public static IeTransportChannelReconfiguration_r7_IEs GetR7(this TransportChannelReconfiguration msg)
        {
            // Five tests: the four container links, then Optionalr7. A message whose only branch
            // is r6 fails at the fourth test, because criticalExtensions_2 is absent.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.transportChannelReconfiguration_r7
                : null;
        }

        /// <summary>
        /// Six links deep, ending with criticalExtensions_3 and Optionalr8. r8 is the first release
        /// whose block is asked for secondary-carrier H-RNTI, additional HS UARFCNs and the
        /// secondary-cell TB size table.
        /// </summary>
        public static IeTransportChannelReconfiguration_r8_IEs GetR8(this TransportChannelReconfiguration msg)
        {
            // Example: a message whose only branch is r8 fails every test in GetR3 to GetR7 at its
            // last, missing link. It passes all six tests here, so the getters stop at the r8
            // block.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.transportChannelReconfiguration_r8
                : null;
        }

        /// <summary>
        /// Seven links deep, through criticalExtensions_4 to Optionalr9. Null if any link is
        /// missing.
        /// </summary>
        public static IeTransportChannelReconfiguration_r9_IEs GetR9(this TransportChannelReconfiguration msg)
        {
            // Apart from one more criticalExtensions level, the chain matches GetR8. Adding a
            // release means copying this pattern with one extra test.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.transportChannelReconfiguration_r9
                : null;
        }

        /// <summary>
        /// Eight tests, through criticalExtensions_5 to Optionalr10. Null if any link is missing.
        /// </summary>
        public static IeTransportChannelReconfiguration_r10_IEs GetR10(this TransportChannelReconfiguration msg)
        {
            // Each member access repeats the whole path from msg instead of using a local
            // variable. The cost is extra property reads on each call, not a change in the result.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.transportChannelReconfiguration_r10
                : null;
        }

        /// <summary>
        /// The deepest release handled: nine tests ending at criticalExtensions_6.Optionalr11. A
        /// message that nests beyond r11 has no helper here, so every getter reaches its fallback
        /// value for it.
        /// </summary>
        public static IeTransportChannelReconfiguration_r11_IEs GetR11(this TransportChannelReconfiguration msg)
        {
            // When every link is present, the r11 block is returned. A null at any level
            // short-circuits to null before the deeper members are touched.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.transportChannelReconfiguration_r11
                : null;
        }

        #region specific extensions

        

        /// <summary>
        /// Probes releases from r3 up to r11 and returns the result from the first block found. The
        /// answer comes from that block alone: if the r3 block exists but its own GetCrnti yields
        /// null, null is returned and later releases are not consulted.
        /// </summary>
        public static int? GetCrnti(this TransportChannelReconfiguration msg)
        {
            // Example: a message whose only branch is r6. GetR3, GetR4 and GetR5 each return null,
            // the r6 test succeeds, and r6.GetCrnti() is returned without walking r7 to r11.
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCrnti();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCrnti();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCrnti();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCrnti();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCrnti();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCrnti();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCrnti();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCrnti();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCrnti();

            // Reached only when no release block from r3 to r11 is present, so "no C-RNTI" and "no
            // recognisable branch" look the same to callers.
            return null;
        }

        /// <summary>
        /// Starts at r5, so a message carrying only an r3 or r4 block falls through every test and
        /// gets null. Otherwise the same first-block-wins rule as GetCrnti applies.
        /// </summary>
        public static int? GetHrnti(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHrnti();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHrnti();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHrnti();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHrnti();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHrnti();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHrnti();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHrnti();

            return null;
        }

        /// <summary>
        /// Only r8 to r11 are probed. A message with an r3 to r7 block returns null, the same as a
        /// message with no branch at all.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHrntiSecondaryCarrier();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHrntiSecondaryCarrier();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHrntiSecondaryCarrier();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHrntiSecondaryCarrier();
            
            return null;
        }

        /// <summary>
        /// Returns uint? rather than int?, matching the type returned by the block-level GetUrnti.
        /// All nine releases are probed in ascending order, and the first block present decides the
        /// answer.
        /// </summary>
        public static uint? GetUrnti(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetUrnti();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetUrnti();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetUrnti();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetUrnti();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetUrnti();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetUrnti();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetUrnti();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetUrnti();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetUrnti();

            return null;
        }

        /// <summary>
        /// When no release block is present, returns Uarfcn.InvalidValue instead of null, so
        /// callers must compare against that marker. A block that is present returns its own result
        /// unchanged, whatever that result is.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcn(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetDownlinkUarfcn();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetDownlinkUarfcn();

            // Fallback marker value for a message with no r3 to r11 block.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn for the uplink: the same r3 to r11 order and the same
        /// Uarfcn.InvalidValue fallback when no release block exists.
        /// </summary>
        public static Uarfcn GetUplinkUarfcn(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetUplinkUarfcn();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetUplinkUarfcn();

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Never returns null on its own account: with no release block, a new empty read-only list
        /// is built on each call. With a block present, the block's list is passed through as is.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCellParameterIdList();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCellParameterIdList();

            // AsReadOnly wraps the empty List in a ReadOnlyCollection, so the fallback cannot be
            // cast back to List and have items added.
            return (new List<byte>()).AsReadOnly();
        }

        /// <summary>
        /// Null means no release block was found, or the found block gave null. True or false comes
        /// straight from the block that decides.
        /// </summary>
        public static bool? GetCompressedModeActive(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCompressedModeActive();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCompressedModeActive();

            return null;
        }

        /// <summary>
        /// Probed from r5 onward. Each tuple pairs a ConfigurationType with a ScramblingCode, as
        /// returned by the block.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHighSpeedScramblingCodes();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHighSpeedScramblingCodes();

            // The fallback is a plain List used through IReadOnlyList, not wrapped with AsReadOnly
            // as in GetCellParameterIdList. A new instance is made on each call, so sharing is not
            // an issue.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Probed from r8 onward only. A message with an r5, r6 or r7 block therefore falls through
        /// to the empty list.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this TransportChannelReconfiguration msg)
        {
            // not present in r5
            // not present in r6
            // not present in r7

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHighSpeedAdditionalUarfcns();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHighSpeedAdditionalUarfcns();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHighSpeedAdditionalUarfcns();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHighSpeedAdditionalUarfcns();

            // A new empty list for messages with no r8 to r11 block, so callers can iterate
            // without a null check.
            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// Covers all nine releases in ascending order. The fallback is an empty read-only list,
        /// built the same way as in GetCellParameterIdList.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetNewScramblingCodeSet();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetNewScramblingCodeSet();

            return (new List<ScramblingCode>()).AsReadOnly();
        }

        /// <summary>
        /// Reads the rrc_StateIndicator field of each block directly rather than calling a
        /// per-block helper. It also tests every release instead of returning early, so if more
        /// than one branch were present, the highest release would set the final value. This
        /// differs from the first-block-wins order of the other getters.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this TransportChannelReconfiguration msg)
        {
            // Stays null only when none of the nine blocks is present.
            RRC_StateIndicator? result = null;

            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                result = r3.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                result = r4.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                result = r5.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                result = r6.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                result = r7.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                result = r8.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                result = r9.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                result = r10.rrc_StateIndicator;

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                result = r11.rrc_StateIndicator;

            return result;
        }

        /// <summary>
        /// Uplink spreading factor from the first release block found. Null when no block exists or
        /// the deciding block has none.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetSpreadingFactorUplink();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetSpreadingFactorUplink();

            return null;
        }

        /// <summary>
        /// Downlink counterpart of GetSpreadingFactorUplink, with the same probing order and the
        /// same null fallback.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetSpreadingFactorDownlink();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetSpreadingFactorDownlink();

            return null;
        }

        /// <summary>
        /// The return type is int?, but the no-block fallback is
        /// DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode rather than null. A null result
        /// can only come from a present block's own GetScramblingCode.
        /// </summary>
        public static int? GetScramblingCode(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetScramblingCode();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetScramblingCode();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetScramblingCode();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetScramblingCode();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetScramblingCode();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetScramblingCode();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetScramblingCode();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetScramblingCode();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetScramblingCode();

            // Marker returned when no release block exists, so callers should test for this value
            // as well as for null.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Maps byte keys to sbyte values, as returned by the block that decides. With no block,
        /// the result is a fresh, empty, writable Dictionary exposed through IReadOnlyDictionary.
        /// </summary>
        public static IReadOnlyDictionary<Byte, SByte> GetBlerTargetMap(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetBlerTargetMap();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetBlerTargetMap();

            return new Dictionary<Byte, SByte>();
        }

        /// <summary>
        /// Probed from r5 onward; messages with only an r3 or r4 block give null.
        /// </summary>
        public static HspaSessionTypeValue? GetHsSessionType(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsSessionType();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsSessionType();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsSessionType();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsSessionType();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsSessionType();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsSessionType();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsSessionType();

            return null;
        }

        /// <summary>
        /// CQI feedback cycle from the first of r5 to r11 present, otherwise null.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCqiFeedbackCycle();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCqiFeedbackCycle();

            return null;
        }

        /// <summary>
        /// Same r5 to r11 order and null fallback as GetCqiFeedbackCycle, but the value is a byte.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCqiRepetitionFactor();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCqiRepetitionFactor();

            return null;
        }

        /// <summary>
        /// Unlike GetCellParameterIdList, the fallback here is null rather than an empty list, so
        /// callers must null-check before iterating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsScchChannelizationCodes();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsScchChannelizationCodes();

            // Null for messages with no r5 to r11 block, including those with only an r3 or r4
            // branch.
            return null;
        }

        /// <summary>
        /// Same shape as GetHsScchChannelizationCodes, including the null fallback. The codes come
        /// from the block's GetHsSichChannelizationCodes.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsSichChannelizationCodes();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsSichChannelizationCodes();

            return null;
        }

        /// <summary>
        /// Returns a byte list from the deciding block's GetScchMidambleMode, probing r5 to r11.
        /// Falls back to null, not an empty list.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetScchMidambleMode();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetScchMidambleMode();

            return null;
        }

        /// <summary>
        /// Unlike the other getters, an r3 to r6 block yields a definite false rather than being
        /// skipped. Null comes only from a message with no r3 to r11 block, or from an r7 or later
        /// block that itself returns null.
        /// </summary>
        public static bool? Get64QamConfigured(this TransportChannelReconfiguration msg)
        {
            // no existing in previous versions
            if (msg.GetR3() != null) return false;
            // Example: a message whose only branch is r5. GetR3 and GetR4 return null, GetR5 does
            // not, and false is returned before any r7 or later walk.
            if (msg.GetR4() != null) return false;
            if (msg.GetR5() != null) return false;
            if (msg.GetR6() != null) return false;

            // r7 is the first release whose block is asked directly for its 64QAM setting.
            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.Get64QamConfigured();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.Get64QamConfigured();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.Get64QamConfigured();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.Get64QamConfigured();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.Get64QamConfigured();

            return null;
        }

        /// <summary>
        /// r3 and r4 blocks are not probed, so they lead to null. From r5 onward, the first block
        /// present gives the value.
        /// </summary>
        public static bool? GetMacRenbebexEnabled(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetMacRenbebexEnabled();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetMacRenbebexEnabled();

            return null;
        }

        /// <summary>
        /// Probes r5 to r11 in order; a message with only r3 or r4 gets null.
        /// </summary>
        public static int? GetNumberOfHarqProcesses(this TransportChannelReconfiguration msg)
        {
            // not exist in previous version
            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetNumberOfHarqProcesses();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetNumberOfHarqProcesses();

            return null;
        }

        /// <summary>
        /// r7 is handled apart from the other releases: its answer comes from the v780 non-critical
        /// extension on the Tagr7 node, not from the r7 block. If that extension is present, the
        /// result is true when Optionalhs_DSCH_TBSizeTable is set and false when it is not. If the
        /// extension is absent, the method falls through to r8 to r11. r3 to r6 are not probed.
        /// </summary>
        public static bool ? GetTransportBlockSizeTableOctetAligned(this TransportChannelReconfiguration msg)
        {
            // GetR7BaseNode is used instead of GetR7 because Optionalv780NonCriticalExtensions
            // belongs to the Tagr7 node, beside the r7 IE block, and cannot be reached from the
            // block GetR7 returns.
            var r7 = msg.GetR7BaseNode();
            if (r7 != null && r7.Optionalv780NonCriticalExtensions != null)
            {
                // Only the presence of the optional table field is tested; its content is never
                // read. So "set to any value" counts as octet-aligned here.
                return r7.Optionalv780NonCriticalExtensions.
                    transportChannelReconfiguration_v780ext.Optionalhs_DSCH_TBSizeTable != null;
            }

            // Reached when there is no r7 node, or an r7 node without the v780 extension. In the
            // second case the remaining tests all fail unless a later branch also exists, and null
            // results.
            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetTransportBlockSizeTableOctetAligned();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetTransportBlockSizeTableOctetAligned();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetTransportBlockSizeTableOctetAligned();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetTransportBlockSizeTableOctetAligned();

            return null;
        }

        /// <summary>
        /// The secondary-cell variant starts at r8; r3 to r7 messages, including any r7 v780
        /// extension, give null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            return null;
        }

        /// <summary>
        /// Probes r6 to r11. A message with only an r3, r4 or r5 block returns null.
        /// </summary>
        public static byte? GetEdchTti(this TransportChannelReconfiguration msg)
        {
            // not present in r5
            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetEdchTti();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetEdchTti();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetEdchTti();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetEdchTti();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetEdchTti();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetEdchTti();

            // Null when none of r6 to r11 is present, or when the deciding block has no E-DCH TTI.
            return null;
        }

        /// <summary>
        /// A single byte, as opposed to the list from GetCellParameterIdList. All nine releases are
        /// probed, with null when none is present.
        /// </summary>
        public static byte? GetCellParameterId(this TransportChannelReconfiguration msg)
        {
            IeTransportChannelReconfiguration_r3_IEs r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCellParameterId();

            IeTransportChannelReconfiguration_r4_IEs r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCellParameterId();

            IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCellParameterId();

            IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCellParameterId();

            IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCellParameterId();

            IeTransportChannelReconfiguration_r8_IEs r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCellParameterId();

            IeTransportChannelReconfiguration_r9_IEs r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCellParameterId();

            IeTransportChannelReconfiguration_r10_IEs r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCellParameterId();

            IeTransportChannelReconfiguration_r11_IEs r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCellParameterId();

            return null;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Walks the same four container links as GetR7 but returns the Tagr7 node itself, so
        /// callers can reach its siblings such as Optionalv780NonCriticalExtensions. The result is
        /// null when any link is missing, and also when Optionalr7 is null, since that is what the
        /// last branch reads. Being private, it is only used inside this class: in
        /// GetTransportBlockSizeTableOctetAligned.
        /// </summary>
        private static TransportChannelReconfiguration.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this TransportChannelReconfiguration msg)
        {
            // Optionalr7 is returned without its own null test. The caller checks for null before
            // reading the extension, so an absent r7 node simply yields null.
            return ((msg.Optionallater_than_r3 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) &&
                    (msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null))
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7
                : null;            
        }
        
        #endregion
    }
    #endregion
}
