/*
 * Gives callers a single way to read radio bearer setup fields from a decoded RadioBearerSetup,
 * whatever release branch (r3 through r11) the message was encoded with. Each branch sits at a
 * different depth of nested optional extension nodes. GetR3 through GetR11, with the private
 * base-node helpers, walk those chains with null propagation and return that release's IE block or
 * null. Most public accessors then probe the releases from r3 upward and hand off to the
 * per-release extension of the same name, returning the first hit. When no probed release is
 * present, each accessor returns its own fallback: null, Uarfcn.InvalidValue, an empty collection
 * or an unspecified-code constant.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Stateless extension methods only; nothing is cached, so every accessor walks the extension
    /// chain again on each call. The msg argument must not be null, because every path starts by
    /// reading a member of msg.
    /// </summary>
    public static class ExtendsRrcRadioBearerSetup
    {
        /// <summary>
        /// Release 3 is the only branch read straight off the message root, one level deep. All
        /// later releases hang under Optionallater_than_r3.
        /// </summary>
        public static IeRadioBearerSetup_r3_IEs GetR3(this RadioBearerSetup msg)
        {
            // An absent r3 branch gives null, which tells the callers below to try the next
            // release.
            if (msg.Optionalr3 == null)
                return null;

            return msg.Optionalr3.radioBearerSetup_r3;
        }

        /// <summary>
        /// Release 4 sits one level below the root, under Optionallater_than_r3.
        /// </summary>
        public static IeRadioBearerSetup_r4_IEs GetR4(this RadioBearerSetup msg)
        {
            // The null-conditional operator makes a missing later_than_r3 node yield null, just
            // like a missing r4 node.
            var r4 = msg.Optionallater_than_r3?.Optionalr4;
            if (r4 == null)
                return null;

            return r4.radioBearerSetup_r4;
        }

        /// <summary>
        /// Release 5 adds one more level: later_than_r3, then criticalExtensions, then r5. Any
        /// missing link gives null.
        /// </summary>
        public static IeRadioBearerSetup_r5_IEs GetR5(this RadioBearerSetup msg)
        {
            // The path is inlined here rather than going through a base-node helper; the helpers
            // start at r7.
            var r5 =
                msg.Optionallater_than_r3?.OptionalcriticalExtensions?.Optionalr5;

            return r5?.radioBearerSetup_r5;
        }

        /// <summary>
        /// Release 6 is reached through criticalExtensions_1. Each newer release sits under the
        /// next numbered criticalExtensions_N node, one level deeper than the release before it.
        /// </summary>
        public static IeRadioBearerSetup_r6_IEs GetR6(this RadioBearerSetup msg)
        {
            // If any node along this chain is null, r6 becomes null and the method returns null
            // through the final ?. access.
            var r6 =
                msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.Optionalr6;

            return r6?.radioBearerSetup_r6;
        }

        /// <summary>
        /// Uses GetR7BaseNode because the r7 node holds the IE block;
        /// GetTransportBlockSizeTableOctetAligned also reads this node for a sibling extension.
        /// </summary>
        public static IeRadioBearerSetup_r7_IEs GetR7(this RadioBearerSetup msg)
        {
            var node = msg.GetR7BaseNode();
            if (node == null)
                return null;

            return node.radioBearerSetup_r7;
        }

        /// <summary>
        /// Same pattern as GetR7, one criticalExtensions level deeper, through GetR8BaseNode.
        /// </summary>
        public static IeRadioBearerSetup_r8_IEs GetR8(this RadioBearerSetup msg)
        {
            var node = msg.GetR8BaseNode();
            if (node == null)
                return null;

            return node.radioBearerSetup_r8;
        }

        /// <summary>
        /// Same pattern through GetR9BaseNode; returns null when the r9 node or any ancestor is
        /// missing.
        /// </summary>
        public static IeRadioBearerSetup_r9_IEs GetR9(this RadioBearerSetup msg)
        {
            var node = msg.GetR9BaseNode();
            if (node == null)
                return null;

            return node.radioBearerSetup_r9;
        }

        /// <summary>
        /// Same pattern through GetR10BaseNode.
        /// </summary>
        public static IeRadioBearerSetup_r10_IEs GetR10(this RadioBearerSetup msg)
        {
            var node = msg.GetR10BaseNode();
            if (node == null)
                return null;

            return node.radioBearerSetup_r10;
        }

        /// <summary>
        /// Release 11 is the deepest branch handled here, seven optional levels below the root
        /// through GetR11BaseNode. A newer release would need another helper and another probe in
        /// every accessor.
        /// </summary>
        public static IeRadioBearerSetup_r11_IEs GetR11(this RadioBearerSetup msg)
        {
            var node = msg.GetR11BaseNode();
            if (node == null)
                return null;

            return node.radioBearerSetup_r11;
        }

        /// <summary>
        /// Probes releases from oldest to newest and returns at the first present branch. For
        /// example, a message holding only an r8 branch fails the r3 to r7 checks and returns
        /// r8.GetCrnti(). A present branch whose own GetCrnti yields null still ends the search.
        /// </summary>
        public static int? GetCrnti(this RadioBearerSetup msg)
        {
            // Each GetRn call walks the chain from the root again, so probing r11 walks the tree
            // nine times in all.
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCrnti();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCrnti();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCrnti();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCrnti();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCrnti();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCrnti();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCrnti();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCrnti();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCrnti();

            // No recognised release branch was found, so there is no value to report.
            return null;
        }

        /// <summary>
        /// Only releases 5 and newer are probed, so a message encoded as r3 or r4 always gets null
        /// here.
        /// </summary>
        public static int? GetHrnti(this RadioBearerSetup msg)
        {
            // First present branch wins, as in GetCrnti.
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHrnti();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHrnti();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHrnti();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHrnti();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHrnti();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHrnti();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHrnti();

            return null;
        }

        /// <summary>
        /// Only releases 8 through 11 are probed; any message carrying an older branch gets null.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this RadioBearerSetup msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHrntiSecondaryCarrier();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHrntiSecondaryCarrier();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHrntiSecondaryCarrier();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHrntiSecondaryCarrier();

            return null;
        }

        /// <summary>
        /// Returns uint? where the other RNTI accessors return int?; the value comes straight from
        /// each release's GetUrnti.
        /// </summary>
        public static uint? GetUrnti(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetUrnti();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetUrnti();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetUrnti();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetUrnti();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetUrnti();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetUrnti();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetUrnti();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetUrnti();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetUrnti();

            return null;
        }

        /// <summary>
        /// Unlike the nullable accessors, this returns a Uarfcn value and signals absence with
        /// Uarfcn.InvalidValue rather than null.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcn(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetDownlinkUarfcn();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetDownlinkUarfcn();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetDownlinkUarfcn();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetDownlinkUarfcn();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetDownlinkUarfcn();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetDownlinkUarfcn();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetDownlinkUarfcn();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetDownlinkUarfcn();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetDownlinkUarfcn();

            // Reached only when none of r3 to r11 is present; callers must compare against
            // InvalidValue, not check for null.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn over the same r3 to r11 range, with the same InvalidValue
        /// fallback.
        /// </summary>
        public static Uarfcn GetUplinkUarfcn(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetUplinkUarfcn();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetUplinkUarfcn();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetUplinkUarfcn();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetUplinkUarfcn();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetUplinkUarfcn();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetUplinkUarfcn();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetUplinkUarfcn();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetUplinkUarfcn();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetUplinkUarfcn();

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Probes r3 through r11 and returns the first present branch's list. The fallback is an
        /// empty read-only list, never null.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCellParameterIdList();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCellParameterIdList();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCellParameterIdList();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCellParameterIdList();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCellParameterIdList();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCellParameterIdList();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCellParameterIdList();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCellParameterIdList();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCellParameterIdList();

            // A new empty list is created on each call; wrapping it with AsReadOnly stops callers
            // from adding to it.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// Nullable result: null means no release branch was found. A found branch returns whatever
        /// its own GetCompressedModeActive gives.
        /// </summary>
        public static bool? GetCompressedModeActive(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCompressedModeActive();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCompressedModeActive();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCompressedModeActive();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCompressedModeActive();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCompressedModeActive();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCompressedModeActive();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCompressedModeActive();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCompressedModeActive();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCompressedModeActive();

            return null;
        }

        /// <summary>
        /// Only releases 5 and newer are probed. The list pairs a ConfigurationType with a
        /// ScramblingCode for each entry the branch reports.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHighSpeedScramblingCodes();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHighSpeedScramblingCodes();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHighSpeedScramblingCodes();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHighSpeedScramblingCodes();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHighSpeedScramblingCodes();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHighSpeedScramblingCodes();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHighSpeedScramblingCodes();

            // The fallback is a fresh empty List, returned without an AsReadOnly wrapper, unlike
            // the empty lists in GetCellParameterIdList and GetNewScramblingCodeSet.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Probes only releases 8 through 11. Any message with an older branch gets an empty list.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this RadioBearerSetup msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHighSpeedAdditionalUarfcns();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHighSpeedAdditionalUarfcns();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHighSpeedAdditionalUarfcns();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHighSpeedAdditionalUarfcns();

            // A fresh empty list is returned when nothing matches, so callers can iterate without
            // a null check.
            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// Covers r3 through r11 and falls back to an empty read-only list.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetNewScramblingCodeSet();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetNewScramblingCodeSet();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetNewScramblingCodeSet();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetNewScramblingCodeSet();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetNewScramblingCodeSet();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetNewScramblingCodeSet();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetNewScramblingCodeSet();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetNewScramblingCodeSet();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetNewScramblingCodeSet();

            return new List<ScramblingCode>().AsReadOnly();
        }

        /// <summary>
        /// Unlike the other accessors, this one does not return at the first present branch. It
        /// checks every release and overwrites result each time, so the newest present branch wins.
        /// It reads the rrc_StateIndicator field directly instead of calling a per-release
        /// extension.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this RadioBearerSetup msg)
        {
            // Stays null when no branch is present, which is the value returned in that case.
            RRC_StateIndicator? result = null;

            // Later blocks overwrite this assignment if a newer branch is also present.
            var r3 = msg.GetR3();
            if (r3 != null)
                result = r3.rrc_StateIndicator;

            var r4 = msg.GetR4();
            if (r4 != null)
                result = r4.rrc_StateIndicator;

            var r5 = msg.GetR5();
            if (r5 != null)
                result = r5.rrc_StateIndicator;

            var r6 = msg.GetR6();
            if (r6 != null)
                result = r6.rrc_StateIndicator;

            var r7 = msg.GetR7();
            if (r7 != null)
                result = r7.rrc_StateIndicator;

            var r8 = msg.GetR8();
            if (r8 != null)
                result = r8.rrc_StateIndicator;

            var r9 = msg.GetR9();
            if (r9 != null)
                result = r9.rrc_StateIndicator;

            var r10 = msg.GetR10();
            if (r10 != null)
                result = r10.rrc_StateIndicator;

            var r11 = msg.GetR11();
            if (r11 != null)
                result = r11.rrc_StateIndicator;

            // Holds the value from the last present branch in r3 to r11 order, or null.
            return result;
        }



        /// <summary>
        /// Covers r3 through r11; null means no recognised branch, and a found branch returns its
        /// own GetSpreadingFactorUplink result.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetSpreadingFactorUplink();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetSpreadingFactorUplink();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetSpreadingFactorUplink();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetSpreadingFactorUplink();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetSpreadingFactorUplink();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetSpreadingFactorUplink();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetSpreadingFactorUplink();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetSpreadingFactorUplink();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetSpreadingFactorUplink();

            return null;
        }

        /// <summary>
        /// Downlink counterpart of GetSpreadingFactorUplink, probing the same r3 to r11 order.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetSpreadingFactorDownlink();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetSpreadingFactorDownlink();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetSpreadingFactorDownlink();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetSpreadingFactorDownlink();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetSpreadingFactorDownlink();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetSpreadingFactorDownlink();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetSpreadingFactorDownlink();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetSpreadingFactorDownlink();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetSpreadingFactorDownlink();

            return null;
        }

        /// <summary>
        /// Absence is signalled with a shared constant rather than null, even though the return
        /// type is int?.
        /// </summary>
        public static int? GetScramblingCode(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetScramblingCode();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetScramblingCode();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetScramblingCode();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetScramblingCode();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetScramblingCode();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetScramblingCode();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetScramblingCode();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetScramblingCode();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetScramblingCode();

            // Reached only when no branch from r3 to r11 is present. Callers comparing against
            // null will not detect this case; they must compare with
            // DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Returns the map built by the first present release branch. The key and value types are
        /// byte and sbyte, exactly as the per-release extensions supply them.
        /// </summary>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetBlerTargetMap();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetBlerTargetMap();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetBlerTargetMap();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetBlerTargetMap();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetBlerTargetMap();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetBlerTargetMap();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetBlerTargetMap();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetBlerTargetMap();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetBlerTargetMap();

            // A fresh empty Dictionary is the fallback, so lookups on it simply find no keys.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Only releases 5 and newer are probed; null covers both an r3 or r4 message and a message
        /// with no recognised branch.
        /// </summary>
        public static HspaSessionTypeValue? GetHsSessionType(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsSessionType();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsSessionType();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsSessionType();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsSessionType();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsSessionType();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsSessionType();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsSessionType();

            return null;
        }

        /// <summary>
        /// Same r5 to r11 probe order as GetHsSessionType, with a null fallback.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCqiFeedbackCycle();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCqiFeedbackCycle();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCqiFeedbackCycle();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCqiFeedbackCycle();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCqiFeedbackCycle();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCqiFeedbackCycle();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCqiFeedbackCycle();

            return null;
        }

        /// <summary>
        /// Same r5 to r11 probe order; null when nothing matches.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCqiRepetitionFactor();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCqiRepetitionFactor();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCqiRepetitionFactor();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCqiRepetitionFactor();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCqiRepetitionFactor();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCqiRepetitionFactor();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCqiRepetitionFactor();

            return null;
        }

        /// <summary>
        /// Probes r5 to r11. Unlike most list accessors in this class, the fallback is null, not an
        /// empty list, so callers must null-check before iterating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsScchChannelizationCodes();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsScchChannelizationCodes();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsScchChannelizationCodes();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsScchChannelizationCodes();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsScchChannelizationCodes();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsScchChannelizationCodes();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsScchChannelizationCodes();

            // Null, not an empty list, when no r5 or newer branch is present.
            return null;
        }

        /// <summary>
        /// Same shape and null fallback as GetHsScchChannelizationCodes.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetHsSichChannelizationCodes();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetHsSichChannelizationCodes();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetHsSichChannelizationCodes();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetHsSichChannelizationCodes();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetHsSichChannelizationCodes();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetHsSichChannelizationCodes();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetHsSichChannelizationCodes();

            // Null, not an empty list, when no r5 or newer branch is present.
            return null;
        }

        /// <summary>
        /// Returns a byte list despite the singular name, with the same r5 to r11 probe order and a
        /// null fallback.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetScchMidambleMode();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetScchMidambleMode();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetScchMidambleMode();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetScchMidambleMode();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetScchMidambleMode();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetScchMidambleMode();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetScchMidambleMode();

            return null;
        }

        /// <summary>
        /// Three outcomes: false for a pre-r7 branch, the per-release result for r7 through r11,
        /// and null when no branch is recognised.
        /// </summary>
        public static bool? Get64QamConfigured(this RadioBearerSetup msg)
        {
            // Any r3, r4, r5 or r6 branch yields a definite false instead of being probed. The ||
            // short-circuits, so the checks stop at the first present branch.
            if (msg.GetR3() != null || msg.GetR4() != null || msg.GetR5() != null || msg.GetR6() != null)
                return false;

            // Only reached when none of r3 to r6 is present; from here the first present branch
            // wins.
            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.Get64QamConfigured();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.Get64QamConfigured();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.Get64QamConfigured();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.Get64QamConfigured();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.Get64QamConfigured();

            return null;
        }

        /// <summary>
        /// Probes r5 to r11 and delegates to each branch's own GetMacRenbebexEnabled; null when no
        /// such branch exists.
        /// </summary>
        public static bool? GetMacRenbebexEnabled(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetMacRenbebexEnabled();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetMacRenbebexEnabled();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetMacRenbebexEnabled();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetMacRenbebexEnabled();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetMacRenbebexEnabled();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetMacRenbebexEnabled();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetMacRenbebexEnabled();

            return null;
        }

        /// <summary>
        /// Same r5 to r11 probe order with a null fallback.
        /// </summary>
        public static int? GetNumberOfHarqProcesses(this RadioBearerSetup msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetNumberOfHarqProcesses();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetNumberOfHarqProcesses();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetNumberOfHarqProcesses();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetNumberOfHarqProcesses();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetNumberOfHarqProcesses();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetNumberOfHarqProcesses();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetNumberOfHarqProcesses();

            return null;
        }

        /// <summary>
        /// The r7 case is handled inline and reads presence rather than a value; r8 to r11 delegate
        /// to per-release extensions.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this RadioBearerSetup msg)
        {
            // Uses the r7 base node, not GetR7, because the v780 extension sits on the node beside
            // radioBearerSetup_r7 rather than inside it.
            var r7 = msg.GetR7BaseNode();
            if (r7 != null)
            {
            	// Returns true when Optionalhs_DSCH_TBSizeTable is present and false when it is
            	// absent; the table value itself is never read. If the r7 node has no v780
            	// extension, control falls through to r8 onward and ends at null when none of
            	// those is present.
            	if(r7.Optionalv780NonCriticalExtensions != null)
            		return r7.Optionalv780NonCriticalExtensions.radioBearerSetup_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            // An r3 to r6 message is never checked for this field and ends at null.
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetTransportBlockSizeTableOctetAligned();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetTransportBlockSizeTableOctetAligned();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetTransportBlockSizeTableOctetAligned();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetTransportBlockSizeTableOctetAligned();

            return null;
        }

        /// <summary>
        /// Only releases 8 through 11 are probed, so every older message gets null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this RadioBearerSetup msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            return null;
        }

        /// <summary>
        /// Probing starts at r6; an r3, r4 or r5 message gets null.
        /// </summary>
        public static byte? GetEdchTti(this RadioBearerSetup msg)
        {
            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetEdchTti();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetEdchTti();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetEdchTti();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetEdchTti();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetEdchTti();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetEdchTti();

            return null;
        }

        /// <summary>
        /// Probes r3 through r11 and returns the first present branch's single value, where
        /// GetCellParameterIdList returns the full list.
        /// </summary>
        public static byte? GetCellParameterId(this RadioBearerSetup msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null)
                return r3.GetCellParameterId();

            var r4 = msg.GetR4();
            if (r4 != null)
                return r4.GetCellParameterId();

            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetCellParameterId();

            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetCellParameterId();

            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetCellParameterId();

            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetCellParameterId();

            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetCellParameterId();

            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetCellParameterId();

            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetCellParameterId();

            return null;
        }

        #region Helpers

        /// <summary>
        /// Private helper shared by GetR7 and GetTransportBlockSizeTableOctetAligned. It returns
        /// the r7 tag node, which holds both radioBearerSetup_r7 and the optional v780 extension,
        /// or null when any link in the chain is missing.
        /// </summary>
        static RadioBearerSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this RadioBearerSetup msg)
        {
            // Four criticalExtensions levels down: r5 sits under criticalExtensions, r6 under _1,
            // and r7 under _2.
            var r7 = msg.Optionallater_than_r3?.OptionalcriticalExtensions
                ?.OptionalcriticalExtensions_1
                ?.OptionalcriticalExtensions_2
                ?.Optionalr7;

            return r7;
        }

        /// <summary>
        /// Returns the r8 tag node, one level deeper than r7 through criticalExtensions_3, or null
        /// when any link is missing.
        /// </summary>
        static RadioBearerSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8 GetR8BaseNode(this RadioBearerSetup msg)
        {
            var r8 = msg.Optionallater_than_r3?.OptionalcriticalExtensions
                ?.OptionalcriticalExtensions_1
                ?.OptionalcriticalExtensions_2
                ?.OptionalcriticalExtensions_3
                ?.Optionalr8;

            return r8;
        }

        /// <summary>
        /// Returns the r9 tag node under criticalExtensions_4, or null when any link is missing.
        /// </summary>
        static RadioBearerSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9 GetR9BaseNode(this RadioBearerSetup msg)
        {
            var r9 = msg.Optionallater_than_r3?.OptionalcriticalExtensions
                ?.OptionalcriticalExtensions_1
                ?.OptionalcriticalExtensions_2
                ?.OptionalcriticalExtensions_3
                ?.OptionalcriticalExtensions_4
                ?.Optionalr9;

            return r9;
        }

        /// <summary>
        /// Returns the r10 tag node under criticalExtensions_5, or null when any link is missing.
        /// </summary>
        static RadioBearerSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10 GetR10BaseNode(this RadioBearerSetup msg)
        {
            var r10 = msg.Optionallater_than_r3?.OptionalcriticalExtensions
                ?.OptionalcriticalExtensions_1
                ?.OptionalcriticalExtensions_2
                ?.OptionalcriticalExtensions_3
                ?.OptionalcriticalExtensions_4
                ?.OptionalcriticalExtensions_5
                ?.Optionalr10;

            return r10;
        }

        /// <summary>
        /// Returns the r11 tag node under criticalExtensions_6, the deepest path walked here; any
        /// missing link yields null.
        /// </summary>
        static RadioBearerSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11 GetR11BaseNode(this RadioBearerSetup msg)
        {
            var r11 = msg.Optionallater_than_r3?.OptionalcriticalExtensions
                ?.OptionalcriticalExtensions_1
                ?.OptionalcriticalExtensions_2
                ?.OptionalcriticalExtensions_3
                ?.OptionalcriticalExtensions_4
                ?.OptionalcriticalExtensions_5
                ?.OptionalcriticalExtensions_6
                ?.Optionalr11;

            return r11;
        }

        #endregion
    }
}
