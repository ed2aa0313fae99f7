/*
 * Extension methods that read a decoded physical channel reconfiguration message and answer field
 * queries without the caller knowing which release was sent, since each release's content sits at
 * a different depth in a tree of optional extension nodes. The GetR3 to GetR11 accessors each walk
 * that tree from the root with null checks and return one release's IE group or null. The query
 * methods call these accessors in release order and hand the first group found to that group's
 * method of the same name. A few queries instead read fields directly, let a later release
 * overwrite an earlier one, or return fixed values for old releases. The class keeps no state, and
 * every call walks the message again from its root.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Holds only static extension methods, and each one needs a non-null msg: a null receiver
    /// throws NullReferenceException at the first member access instead of giving a null result.
    /// </summary>
    public static class ExtendsRrcPhysicalChannelReconfiguration
    {
        /// <summary>
        /// Release 3 content is the only group reached straight from the root, without the
        /// later-than-r3 branch, so this accessor needs just one null check.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r3_IEs GetR3(this PhysicalChannelReconfiguration msg)
        {
            // When Optionalr3 is present, its inner group is returned as stored, with no further
            // check on that inner field.
            if (msg.Optionalr3 != null)
            {
                return msg.Optionalr3.physicalChannelReconfiguration_r3;
            }
            return null;
        }

        /// <summary>
        /// Release 4 sits directly under the later-than-r3 branch, beside the criticalExtensions
        /// chain rather than inside it.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r4_IEs GetR4(this PhysicalChannelReconfiguration msg)
        {
            // The && operator short-circuits left to right, so Optionalr4 is read only after its
            // parent is known to be non-null. Without the first check, messages that carry release
            // 3 content would throw here.
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null)
            {
                return msg.Optionallater_than_r3.Optionalr4.physicalChannelReconfiguration_r4;
            }
            return null;
        }

        /// <summary>
        /// Release 5 is the first group inside the criticalExtensions chain, and from here each
        /// later release sits one link deeper.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r5_IEs GetR5(this PhysicalChannelReconfiguration msg)
        {
            // All three links must be present. A missing link at any level gives null rather than
            // an exception.
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.physicalChannelReconfiguration_r5;
            }
            return null;
        }

        /// <summary>
        /// Release 6 hangs off criticalExtensions_1, one link below the parent of the release 5
        /// group.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r6_IEs GetR6(this PhysicalChannelReconfiguration msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.physicalChannelReconfiguration_r6;
            }
            return null;
        }

        /// <summary>
        /// Goes through GetR7BaseNode instead of an inline chain, because
        /// GetTransportBlockSizeTableOctetAligned also needs that node to reach its v780 extension.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r7_IEs GetR7(this PhysicalChannelReconfiguration msg)
        {
            // If the node exists but its release 7 group field is null, the result is still null,
            // because the inner field is returned unchecked.
            var r7Node = msg.GetR7BaseNode();
            if (r7Node != null)
            {
                return r7Node.physicalChannelReconfiguration_r7;
            }
            return null;
        }

        /// <summary>
        /// Release 8 sits under criticalExtensions_3, which lies beside the release 7 node under
        /// criticalExtensions_2, so this chain has six checks.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r8_IEs GetR8(this PhysicalChannelReconfiguration msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.physicalChannelReconfiguration_r8;
            }
            return null;
        }

        /// <summary>
        /// From release 6 on, release N sits under criticalExtensions_(N-5). Release 9, for
        /// example, is under criticalExtensions_4 and is reached after seven null checks.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r9_IEs GetR9(this PhysicalChannelReconfiguration msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.physicalChannelReconfiguration_r9;
            }
            return null;
        }

        /// <summary>
        /// Release 10 lives under criticalExtensions_5. This chain repeats every link of GetR9 and
        /// adds one more, so the accessors must be kept in step if the tree type changes.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r10_IEs GetR10(this PhysicalChannelReconfiguration msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.physicalChannelReconfiguration_r10;
            }
            return null;
        }

        /// <summary>
        /// Release 11 is the deepest group read here, under criticalExtensions_6. Nothing under
        /// criticalExtensions_6 other than Optionalr11 is ever read by this class.
        /// </summary>
        public static IePhysicalChannelReconfiguration_r11_IEs GetR11(this PhysicalChannelReconfiguration msg)
        {
            if (msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.physicalChannelReconfiguration_r11;
            }
            return null;
        }

        /// <summary>
        /// Probes releases from 3 upward and returns from the first group found. That group decides
        /// the answer even when its own lookup gives null, because later releases are then not
        /// tried.
        /// </summary>
        public static int? GetCrnti(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCrnti();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCrnti();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCrnti();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCrnti();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCrnti();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCrnti();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCrnti();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCrnti();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCrnti();
            }

            // Reached only when no release group from 3 to 11 is present, for example when the
            // later-than-r3 branch stops before any release node.
            return null;
        }

        /// <summary>
        /// Unlike the first-match queries, this reads new_H_RNTI directly and keeps overwriting, so
        /// the highest release that carries the field wins. Releases 3 and 4 are not consulted.
        /// </summary>
        public static int? GetHrnti(this PhysicalChannelReconfiguration msg)
        {
            // Stays null when no release 5 to 11 group carries new_H_RNTI.
            int? hrnti = null;
            var r5 = msg.GetR5();
            // Both the group and its optional new_H_RNTI must exist. A group without the field
            // leaves any earlier value in place.
            if (r5 != null && r5.Optionalnew_H_RNTI != null)
            {
                // The stored H_RNTI is cast to int. If release 5 gave a value and release 7 also
                // did, the later assignment replaces it and the release 7 value is returned.
                hrnti = (int)r5.Optionalnew_H_RNTI.H_RNTI;
            }
            var r6 = msg.GetR6();
            if (r6 != null && r6.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r6.Optionalnew_H_RNTI.H_RNTI;
            }
            var r7 = msg.GetR7();
            if (r7 != null && r7.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r7.Optionalnew_H_RNTI.H_RNTI;
            }
            var r8 = msg.GetR8();
            if (r8 != null && r8.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r8.Optionalnew_H_RNTI.H_RNTI;
            }
            var r9 = msg.GetR9();
            if (r9 != null && r9.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r9.Optionalnew_H_RNTI.H_RNTI;
            }
            var r10 = msg.GetR10();
            if (r10 != null && r10.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r10.Optionalnew_H_RNTI.H_RNTI;
            }
            var r11 = msg.GetR11();
            if (r11 != null && r11.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)r11.Optionalnew_H_RNTI.H_RNTI;
            }
            return hrnti;
        }

        /// <summary>
        /// Only releases 8 to 11 are probed. A message with an older group returns null without
        /// that group being read.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this PhysicalChannelReconfiguration msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHrntiSecondaryCarrier();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHrntiSecondaryCarrier();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHrntiSecondaryCarrier();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHrntiSecondaryCarrier();
            }
            return null;
        }

        /// <summary>
        /// Uses the same first-match order as GetCrnti. The value comes back as uint?, where null
        /// means either no group or no value from the chosen group.
        /// </summary>
        public static uint? GetUrnti(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetUrnti();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetUrnti();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetUrnti();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetUrnti();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetUrnti();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetUrnti();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetUrnti();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetUrnti();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetUrnti();
            }

            return null;
        }

        /// <summary>
        /// Walks releases 3 to 11 and returns the downlink UARFCN of the first group present.
        /// </summary>
        public static Business.Uarfcn GetDownlinkUarfcn(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetDownlinkUarfcn();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetDownlinkUarfcn();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetDownlinkUarfcn();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetDownlinkUarfcn();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetDownlinkUarfcn();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetDownlinkUarfcn();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetDownlinkUarfcn();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetDownlinkUarfcn();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetDownlinkUarfcn();
            }
            // With no group, the result is Uarfcn.InvalidValue rather than null, so callers
            // compare against that value instead of testing for null.
            return Business.Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn for the uplink, with the same release order and the same
        /// InvalidValue result when no group exists.
        /// </summary>
        public static Business.Uarfcn GetUplinkUarfcn(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetUplinkUarfcn();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetUplinkUarfcn();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetUplinkUarfcn();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetUplinkUarfcn();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetUplinkUarfcn();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetUplinkUarfcn();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetUplinkUarfcn();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetUplinkUarfcn();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetUplinkUarfcn();
            }
            return Business.Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Returns a list rather than a nullable value. The first present group supplies it, and
        /// when no group exists the result is an empty read-only list.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCellParameterIdList();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCellParameterIdList();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCellParameterIdList();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCellParameterIdList();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCellParameterIdList();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCellParameterIdList();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCellParameterIdList();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCellParameterIdList();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCellParameterIdList();
            }
            // A fresh empty list wrapped by AsReadOnly. Callers can enumerate it without a null
            // check but cannot add to it through the returned reference.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// The result has three states: true or false from the first present group, or null when no
        /// group exists from release 3 to 11.
        /// </summary>
        public static bool? GetCompressedModeActive(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCompressedModeActive();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCompressedModeActive();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCompressedModeActive();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCompressedModeActive();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCompressedModeActive();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCompressedModeActive();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCompressedModeActive();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCompressedModeActive();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCompressedModeActive();
            }
            return null;
        }

        /// <summary>
        /// Starts at release 5, so messages carrying only a release 3 or 4 group fall through to
        /// the empty list at the end.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Business.ScramblingCode>> GetHighSpeedScramblingCodes(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHighSpeedScramblingCodes();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHighSpeedScramblingCodes();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHighSpeedScramblingCodes();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHighSpeedScramblingCodes();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHighSpeedScramblingCodes();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHighSpeedScramblingCodes();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHighSpeedScramblingCodes();
            }
            // An empty plain List typed as IReadOnlyList, so the no-group case yields zero items
            // instead of null.
            return new List<Tuple<ConfigurationType, Business.ScramblingCode>>();
        }

        /// <summary>
        /// Additional carrier UARFCNs are probed from release 8 only. Each tuple pairs a
        /// configuration type with one UARFCN, as produced by that release's method.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Business.Uarfcn>> GetHighSpeedAdditionalUarfcns(this PhysicalChannelReconfiguration msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHighSpeedAdditionalUarfcns();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHighSpeedAdditionalUarfcns();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHighSpeedAdditionalUarfcns();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHighSpeedAdditionalUarfcns();
            }
            return new List<Tuple<ConfigurationType, Business.Uarfcn>>();
        }

        /// <summary>
        /// First-match walk from release 3 for the new scrambling code set.
        /// </summary>
        public static IReadOnlyList<Business.ScramblingCode> GetNewScramblingCodeSet(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetNewScramblingCodeSet();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetNewScramblingCodeSet();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetNewScramblingCodeSet();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetNewScramblingCodeSet();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetNewScramblingCodeSet();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetNewScramblingCodeSet();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetNewScramblingCodeSet();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetNewScramblingCodeSet();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetNewScramblingCodeSet();
            }
            // When no group is found, the result is an empty read-only list rather than null,
            // matching GetCellParameterIdList.
            return new List<Business.ScramblingCode>().AsReadOnly();
        }

        /// <summary>
        /// Works on a last-wins basis like GetHrnti. Every release from 3 to 11 is checked and each
        /// present group overwrites state, so if groups of releases 4 and 6 were both present, the
        /// release 6 indicator would be returned.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this PhysicalChannelReconfiguration msg)
        {
            // Stays null only when no release group is present, because a present group's
            // indicator is assigned without any further check.
            RRC_StateIndicator? state = null;
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                state = r3.rrc_StateIndicator;
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                state = r4.rrc_StateIndicator;
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                state = r5.rrc_StateIndicator;
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                state = r6.rrc_StateIndicator;
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                state = r7.rrc_StateIndicator;
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                state = r8.rrc_StateIndicator;
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                state = r9.rrc_StateIndicator;
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                state = r10.rrc_StateIndicator;
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                state = r11.rrc_StateIndicator;
            }
            return state;
        }

        /// <summary>
        /// Returns the uplink spreading factor from the first present group, as short?, with null
        /// when no release 3 to 11 group exists.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetSpreadingFactorUplink();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetSpreadingFactorUplink();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetSpreadingFactorUplink();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetSpreadingFactorUplink();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetSpreadingFactorUplink();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetSpreadingFactorUplink();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetSpreadingFactorUplink();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetSpreadingFactorUplink();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetSpreadingFactorUplink();
            }
            return null;
        }

        /// <summary>
        /// Downlink counterpart of GetSpreadingFactorUplink, with the same release order and the
        /// same null result when no group exists.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetSpreadingFactorDownlink();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetSpreadingFactorDownlink();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetSpreadingFactorDownlink();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetSpreadingFactorDownlink();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetSpreadingFactorDownlink();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetSpreadingFactorDownlink();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetSpreadingFactorDownlink();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetSpreadingFactorDownlink();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetSpreadingFactorDownlink();
            }
            return null;
        }

        /// <summary>
        /// Returns the scrambling code from the first group found between releases 3 and 11.
        /// </summary>
        public static int? GetScramblingCode(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetScramblingCode();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetScramblingCode();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetScramblingCode();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetScramblingCode();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetScramblingCode();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetScramblingCode();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetScramblingCode();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetScramblingCode();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetScramblingCode();
            }
            // No group yields DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode rather than
            // null, so the int? result is null only when the chosen group's own method returns
            // null.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Probes only releases 5 to 11, so a message carrying only a release 3 or 4 group returns
        /// null here.
        /// </summary>
        public static Business.HspaSessionTypeValue? GetHsSessionType(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsSessionType();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsSessionType();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsSessionType();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsSessionType();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsSessionType();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsSessionType();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsSessionType();
            }
            return null;
        }

        /// <summary>
        /// Returns the CQI feedback cycle, probed from release 5, where the first present group
        /// decides.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCqiFeedbackCycle();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCqiFeedbackCycle();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCqiFeedbackCycle();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCqiFeedbackCycle();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCqiFeedbackCycle();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCqiFeedbackCycle();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCqiFeedbackCycle();
            }
            return null;
        }

        /// <summary>
        /// Uses the same release 5 to 11 walk as GetCqiFeedbackCycle and returns the repetition
        /// factor as byte?.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCqiRepetitionFactor();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCqiRepetitionFactor();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCqiRepetitionFactor();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCqiRepetitionFactor();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCqiRepetitionFactor();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCqiRepetitionFactor();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCqiRepetitionFactor();
            }
            return null;
        }

        /// <summary>
        /// Unlike GetCellParameterIdList, this returns null rather than an empty list when no
        /// release 5 to 11 group exists, so callers must test for null before enumerating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsScchChannelizationCodes();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsScchChannelizationCodes();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsScchChannelizationCodes();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsScchChannelizationCodes();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsScchChannelizationCodes();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsScchChannelizationCodes();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsScchChannelizationCodes();
            }
            return null;
        }

        /// <summary>
        /// HS-SICH codes follow the same release walk and the same null result as the HS-SCCH codes
        /// above.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetHsSichChannelizationCodes();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetHsSichChannelizationCodes();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetHsSichChannelizationCodes();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetHsSichChannelizationCodes();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetHsSichChannelizationCodes();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetHsSichChannelizationCodes();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetHsSichChannelizationCodes();
            }
            return null;
        }

        /// <summary>
        /// Returns a byte list from the first release 5 to 11 group, or null when none exists, like
        /// the two channelization code queries above.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this PhysicalChannelReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetScchMidambleMode();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetScchMidambleMode();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetScchMidambleMode();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetScchMidambleMode();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetScchMidambleMode();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetScchMidambleMode();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetScchMidambleMode();
            }
            return null;
        }

        /// <summary>
        /// Returns false outright for releases 3 to 6 without reading the group, and asks the
        /// group's own method for releases 7 to 11. It gives null only when no group exists, so
        /// null and false mean different things.
        /// </summary>
        public static bool? Get64QamConfigured(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return false;
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return false;
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return false;
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return false;
            }

            // From release 7 on, the answer comes from the first present group's own method.
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.Get64QamConfigured();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.Get64QamConfigured();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.Get64QamConfigured();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.Get64QamConfigured();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.Get64QamConfigured();
            }
            // Null here means no release 3 to 11 group was found, which is different from the
            // false returned for the older releases above.
            return null;
        }

        /// <summary>
        /// Release 7 is read through the base node rather than the release 7 group, because the
        /// v780 extension hangs off that node beside the group. Releases 8 to 11 use first-match
        /// delegation.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this PhysicalChannelReconfiguration msg)
        {
            var r7 = msg.GetR7BaseNode();
            if (r7 != null && r7.Optionalv780NonCriticalExtensions != null)
            {
                // True when the optional hs_DSCH_TBSizeTable has any value and false when it is
                // absent. The value itself is not inspected.
                return r7.Optionalv780NonCriticalExtensions.physicalChannelReconfiguration_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            // Reached when there is no release 7 node or the node lacks the v780 extension, and
            // the walk then continues with release 8.
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAligned();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAligned();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAligned();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAligned();
            }
            return null;
        }

        /// <summary>
        /// Secondary cell variant of the transport block size check, probed from release 8 only,
        /// with null when none of releases 8 to 11 is present.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this PhysicalChannelReconfiguration msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            return null;
        }

        /// <summary>
        /// Returns a single cell parameter id from the first group in releases 3 to 11, or null
        /// when none exists. GetCellParameterIdList returns a list and an empty result instead.
        /// </summary>
        public static byte? GetCellParameterId(this PhysicalChannelReconfiguration msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
            {
                return r3.GetCellParameterId();
            }
            var r4 = msg.GetR4();
            if (r4 != null)
            {
                return r4.GetCellParameterId();
            }
            var r5 = msg.GetR5();
            if (r5 != null)
            {
                return r5.GetCellParameterId();
            }
            var r6 = msg.GetR6();
            if (r6 != null)
            {
                return r6.GetCellParameterId();
            }
            var r7 = msg.GetR7();
            if (r7 != null)
            {
                return r7.GetCellParameterId();
            }
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.GetCellParameterId();
            }
            var r9 = msg.GetR9();
            if (r9 != null)
            {
                return r9.GetCellParameterId();
            }
            var r10 = msg.GetR10();
            if (r10 != null)
            {
                return r10.GetCellParameterId();
            }
            var r11 = msg.GetR11();
            if (r11 != null)
            {
                return r11.GetCellParameterId();
            }
            return null;
        }

        /// <summary>
        /// Returns a plain bool, with false when nothing is found. Unlike the first-match queries,
        /// a group that lacks the needed sub-field does not stop the walk, and the next release is
        /// tried.
        /// </summary>
        public static bool GetBatonIndication(this PhysicalChannelReconfiguration msg)
        {
            // Release 3 is not consulted. Releases 4 and 5 read the flag from
            // ul_ChannelRequirement.
            var r4 = msg.GetR4();
            if (r4 != null && r4.Optionalul_ChannelRequirement != null)
            {
                return r4.Optionalul_ChannelRequirement.GetBatonIndication();
            }
            var r5 = msg.GetR5();
            if (r5 != null && r5.Optionalul_ChannelRequirement != null)
            {
                return r5.Optionalul_ChannelRequirement.GetBatonIndication();
            }
            var r6 = msg.GetR6();
            // From release 6 on, the flag comes from ul_DPCH_Info instead, so a change to either
            // field affects only its own range of releases.
            if (r6 != null && r6.Optionalul_DPCH_Info != null)
            {
                return r6.Optionalul_DPCH_Info.GetBatonIndication();
            }
            var r7 = msg.GetR7();
            if (r7 != null && r7.Optionalul_DPCH_Info != null)
            {
                return r7.Optionalul_DPCH_Info.GetBatonIndication();
            }
            var r8 = msg.GetR8();
            if (r8 != null && r8.Optionalul_DPCH_Info != null)
            {
                return r8.Optionalul_DPCH_Info.GetBatonIndication();
            }
            var r9 = msg.GetR9();
            if (r9 != null && r9.Optionalul_DPCH_Info != null)
            {
                return r9.Optionalul_DPCH_Info.GetBatonIndication();
            }
            var r10 = msg.GetR10();
            if (r10 != null && r10.Optionalul_DPCH_Info != null)
            {
                return r10.Optionalul_DPCH_Info.GetBatonIndication();
            }
            var r11 = msg.GetR11();
            if (r11 != null && r11.Optionalul_DPCH_Info != null)
            {
                return r11.Optionalul_DPCH_Info.GetBatonIndication();
            }
            // False covers both a missing group and a group without the sub-field, so callers
            // cannot tell these cases apart from a real false.
            return false;
        }

        /// <summary>
        /// Returns the node that holds the release 7 group and its v780 extension, or null when the
        /// chain breaks before it. It is private because only GetR7 and
        /// GetTransportBlockSizeTableOctetAligned use it.
        /// </summary>
        private static PhysicalChannelReconfiguration.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this PhysicalChannelReconfiguration msg)
        {
            // Four links are checked and Optionalr7 itself is returned unchecked, so a null result
            // also covers a criticalExtensions_2 that has no release 7 node.
            if (msg.Optionallater_than_r3 != null
              && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
              && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
              && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
            {
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7;
            }
            return null;
        }
    }
}
