/*
 * Pulls common radio-bearer reconfiguration settings out of a decoded RadioBearerReconfiguration
 * message, whichever release-specific IE set it carries. The GetR3 to GetR11 accessors each walk
 * the message's optional extension chain to one release's IE set, and yield null when any link on
 * the way is missing. Each public getter then tries those accessors in release order and delegates
 * to the same-named getter on the first IE set found, or returns a fixed fallback. Nothing is
 * cached or shared between calls, so every getter walks the chain again from the message root.
 * Calls may be made in any order.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Extension methods only; the class holds no state, so concurrent calls on different messages
    /// do not interact. Every method reads msg's members directly, so msg itself must not be null
    /// or a NullReferenceException is thrown.
    /// </summary>
    public static class ExtendsRrcRadioBearerReconfiguration
    {
        /// <summary>
        /// The release 3 IE set hangs directly off the message, unlike every later release. A
        /// missing Optionalr3 makes the ?. operator return null.
        /// </summary>
        public static IeRadioBearerReconfiguration_r3_IEs GetR3(this RadioBearerReconfiguration msg)
        {
            return msg.Optionalr3?.radioBearerReconfiguration_r3;
        }

        /// <summary>
        /// Release 4 is the first release nested under Optionallater_than_r3. The result is null if
        /// either optional link is absent.
        /// </summary>
        public static IeRadioBearerReconfiguration_r4_IEs GetR4(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.Optionalr4?.radioBearerReconfiguration_r4;
        }

        /// <summary>
        /// One criticalExtensions level deeper than release 4. Each later release adds one more
        /// numbered criticalExtensions link, so release N sits under criticalExtensions_(N-5) for N
        /// of 6 or more.
        /// </summary>
        public static IeRadioBearerReconfiguration_r5_IEs GetR5(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.Optionalr5?.radioBearerReconfiguration_r5;
        }

        /// <summary>
        /// Example: for a message holding only
        /// later_than_r3.criticalExtensions.criticalExtensions_1.r6, GetR3, GetR4 and GetR5 return
        /// null and this returns the r6 IE set.
        /// </summary>
        public static IeRadioBearerReconfiguration_r6_IEs GetR6(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.Optionalr6?.radioBearerReconfiguration_r6;
        }

        /// <summary>
        /// Goes through GetR7BaseNode rather than spelling out the chain, because that node also
        /// carries the v780 extension used by GetTransportBlockSizeTableOctetAligned.
        /// </summary>
        public static IeRadioBearerReconfiguration_r7_IEs GetR7(this RadioBearerReconfiguration msg)
        {
            return GetR7BaseNode(msg)?.radioBearerReconfiguration_r7;
        }

        /// <summary>
        /// Release 8 sits under criticalExtensions_3, below the criticalExtensions_2 link that also
        /// leads to the release 7 node.
        /// </summary>
        public static IeRadioBearerReconfiguration_r8_IEs GetR8(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.OptionalcriticalExtensions_2?.OptionalcriticalExtensions_3?.Optionalr8?.radioBearerReconfiguration_r8;
        }

        /// <summary>
        /// Null unless every link down to criticalExtensions_4 and Optionalr9 is present.
        /// </summary>
        public static IeRadioBearerReconfiguration_r9_IEs GetR9(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.OptionalcriticalExtensions_2?.OptionalcriticalExtensions_3?.OptionalcriticalExtensions_4?.Optionalr9?.radioBearerReconfiguration_r9;
        }

        /// <summary>
        /// Same pattern as the other accessors, one level deeper, ending at criticalExtensions_5
        /// and Optionalr10.
        /// </summary>
        public static IeRadioBearerReconfiguration_r10_IEs GetR10(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.OptionalcriticalExtensions_2?.OptionalcriticalExtensions_3?.OptionalcriticalExtensions_4?.OptionalcriticalExtensions_5?.Optionalr10?.radioBearerReconfiguration_r10;
        }

        /// <summary>
        /// The deepest release handled here. No accessor goes past criticalExtensions_6, so
        /// releases beyond 11 are not seen by any getter in this class.
        /// </summary>
        public static IeRadioBearerReconfiguration_r11_IEs GetR11(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.OptionalcriticalExtensions_2?.OptionalcriticalExtensions_3?.OptionalcriticalExtensions_4?.OptionalcriticalExtensions_5?.OptionalcriticalExtensions_6?.Optionalr11?.radioBearerReconfiguration_r11;
        }

        /// <summary>
        /// Probes r3 to r11 in order and returns the first present release's own result, even when
        /// that result is null. Later releases are not tried once one is found. Returns null when
        /// no release IE set is present.
        /// </summary>
        public static int? GetCrnti(this RadioBearerReconfiguration msg)
        {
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

            // Reached only when all nine release accessors returned null.
            return null;
        }

        /// <summary>
        /// Searches only releases 5 to 11, because r3 and r4 are not probed. A message carrying
        /// only r3 or r4 therefore yields null.
        /// </summary>
        public static int? GetHrnti(this RadioBearerReconfiguration msg)
        {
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
        /// Only releases 8 to 11 are probed. Any earlier-release message returns null here,
        /// whatever it contains.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this RadioBearerReconfiguration msg)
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
        /// Same first-found search over r3 to r11 as GetCrnti, but returns an unsigned value.
        /// </summary>
        public static uint? GetUrnti(this RadioBearerReconfiguration msg)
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
        /// Returns Uarfcn.InvalidValue rather than null when no release is present, so callers
        /// compare against that sentinel instead of checking for null.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcn(this RadioBearerReconfiguration msg)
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

            // Sentinel result for a message with no recognised release IE set.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn, including the Uarfcn.InvalidValue fallback when no release
        /// matches.
        /// </summary>
        public static Uarfcn GetUplinkUarfcn(this RadioBearerReconfiguration msg)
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
        /// Falls back to an empty read-only list, so callers can enumerate the result without a
        /// null check.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this RadioBearerReconfiguration msg)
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

            // A new empty list on every call, so callers that keep the result do not share it.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// Tri-state result. null means no release IE set was found; otherwise the value is
        /// whatever the first present release's getter reports.
        /// </summary>
        public static bool? GetCompressedModeActive(this RadioBearerReconfiguration msg)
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
        /// Probes r5 to r11 only. The empty-list fallback is a plain List, which satisfies
        /// IReadOnlyList but is not wrapped with AsReadOnly.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this RadioBearerReconfiguration msg)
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

            // Returned when no release from 5 onward is present, including messages that carry
            // only r3 or r4.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Releases 8 to 11 only. An r7 or earlier message always gets an empty list.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this RadioBearerReconfiguration msg)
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

            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// First-found search over r3 to r11, with an empty read-only list as the fallback.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this RadioBearerReconfiguration msg)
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
        /// Unlike the other getters, this one does not return at the first hit. Every release is
        /// checked and each present one overwrites value, so the highest-numbered release present
        /// wins. Example: with both r3 and r5 set, the r5 indicator is returned. The field is read
        /// directly rather than through a release getter.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this RadioBearerReconfiguration msg)
        {
            // Stays null only when none of r3 to r11 is present.
            RRC_StateIndicator? value = null;

            var r3 = msg.GetR3();
            if (r3 != null)
                value = r3.rrc_StateIndicator;
            var r4 = msg.GetR4();
            if (r4 != null)
                value = r4.rrc_StateIndicator;
            var r5 = msg.GetR5();
            if (r5 != null)
                value = r5.rrc_StateIndicator;
            var r6 = msg.GetR6();
            if (r6 != null)
                value = r6.rrc_StateIndicator;
            var r7 = msg.GetR7();
            if (r7 != null)
                value = r7.rrc_StateIndicator;
            var r8 = msg.GetR8();
            if (r8 != null)
                value = r8.rrc_StateIndicator;
            var r9 = msg.GetR9();
            if (r9 != null)
                value = r9.rrc_StateIndicator;
            var r10 = msg.GetR10();
            if (r10 != null)
                value = r10.rrc_StateIndicator;
            var r11 = msg.GetR11();
            if (r11 != null)
                value = r11.rrc_StateIndicator;

            return value;
        }

        /// <summary>
        /// First present release from r3 to r11 decides the result; null when none is present.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this RadioBearerReconfiguration msg)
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
        /// Same search order and null fallback as the uplink variant.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this RadioBearerReconfiguration msg)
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
        /// Falls back to DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode instead of null,
        /// so a missing release yields that constant and is not told apart by HasValue.
        /// </summary>
        public static int? GetScramblingCode(this RadioBearerReconfiguration msg)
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

            // Sentinel for a message with no release IE set.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Falls back to a new empty Dictionary, so lookups on the result never face a null map.
        /// </summary>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this RadioBearerReconfiguration msg)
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

            // Returned only when none of r3 to r11 is present.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Releases 5 to 11 only, so r3 and r4 messages yield null.
        /// </summary>
        public static HspaSessionTypeValue? GetHsSessionType(this RadioBearerReconfiguration msg)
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
        /// Probes r5 to r11 and returns the first present release's cycle; null otherwise.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this RadioBearerReconfiguration msg)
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
        /// Same r5-to-r11 search as GetCqiFeedbackCycle, returning a byte.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this RadioBearerReconfiguration msg)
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
        /// Unlike the list getters with empty fallbacks, this returns null when no release from 5
        /// onward is present, so callers must check for null before enumerating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this RadioBearerReconfiguration msg)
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

            // Null, not an empty list, for messages without r5 to r11.
            return null;
        }

        /// <summary>
        /// Same search and null fallback as GetHsScchChannelizationCodes.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this RadioBearerReconfiguration msg)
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

            return null;
        }

        /// <summary>
        /// Releases 5 to 11 only. Returns null rather than an empty list when none is present.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this RadioBearerReconfiguration msg)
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
        /// Gives a definite false for releases 3 to 6 before looking at r7 onward. Only r7 to r11
        /// are asked for their own value, and null comes back only when no release at all is
        /// present.
        /// </summary>
        public static bool? Get64QamConfigured(this RadioBearerReconfiguration msg)
        {
            // Any one of the four early releases is enough to short-circuit to false. Because this
            // test runs first, a message carrying both r6 and r7 also returns false.
            if (msg.GetR3() != null || msg.GetR4() != null || msg.GetR5() != null || msg.GetR6() != null)
                return false;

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
        /// r5 to r11 probed in order; the first present release's answer is returned unchanged.
        /// </summary>
        public static bool? GetMacRenbebexEnabled(this RadioBearerReconfiguration msg)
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
        /// Null when the message carries no release from 5 to 11, including r3- and r4-only
        /// messages.
        /// </summary>
        public static int? GetNumberOfHarqProcesses(this RadioBearerReconfiguration msg)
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
        /// Release 7 is handled specially through its base node. When the v780 non-critical
        /// extension is present, the answer is whether its optional hs_DSCH_TBSizeTable field has a
        /// value; the field's content is not read. Without that extension, r7's own IE set is not
        /// consulted, and the search moves on to r8 to r11.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this RadioBearerReconfiguration msg)
        {
            // The base node is fetched instead of GetR7 because the v780 extension is a sibling of
            // the r7 IE set, not part of it.
            var r7 = msg.GetR7BaseNode();
            // The ?. makes a missing r7 node and a present node without the extension look alike;
            // both fall through to the r8 check.
            if (r7?.Optionalv780NonCriticalExtensions != null)
                return r7.Optionalv780NonCriticalExtensions.radioBearerReconfiguration_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;

            // Reached for messages without release 7 or without its v780 extension. If none of r8
            // to r11 is present either, the result is null.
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
        /// Secondary-cell variant covering releases 8 to 11 only; earlier releases yield null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this RadioBearerReconfiguration msg)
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
        /// The search starts at release 6, so r3 to r5 messages always return null.
        /// </summary>
        public static byte? GetEdchTti(this RadioBearerReconfiguration msg)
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
        /// Single-value counterpart of GetCellParameterIdList, using the same r3-to-r11 order and a
        /// null fallback.
        /// </summary>
        public static byte? GetCellParameterId(this RadioBearerReconfiguration msg)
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

        /// <summary>
        /// Releases 5 to 11. Falls back to a new empty List, so callers can enumerate without a
        /// null check.
        /// </summary>
        public static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this RadioBearerReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetAddedDownlinkTransportChannelTypes();
            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetAddedDownlinkTransportChannelTypes();
            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetAddedDownlinkTransportChannelTypes();
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetAddedDownlinkTransportChannelTypes();
            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetAddedDownlinkTransportChannelTypes();
            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetAddedDownlinkTransportChannelTypes();
            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetAddedDownlinkTransportChannelTypes();

            // Empty for r3 and r4 messages as well as for messages with no release set.
            return new List<NorriraDownlinkTransportChannelType>();
        }

        /// <summary>
        /// Mirror of the added-channel getter, with the same release range and empty-list fallback.
        /// </summary>
        public static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(this RadioBearerReconfiguration msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null)
                return r5.GetDeletedDownlinkTransportChannelTypes();
            var r6 = msg.GetR6();
            if (r6 != null)
                return r6.GetDeletedDownlinkTransportChannelTypes();
            var r7 = msg.GetR7();
            if (r7 != null)
                return r7.GetDeletedDownlinkTransportChannelTypes();
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.GetDeletedDownlinkTransportChannelTypes();
            var r9 = msg.GetR9();
            if (r9 != null)
                return r9.GetDeletedDownlinkTransportChannelTypes();
            var r10 = msg.GetR10();
            if (r10 != null)
                return r10.GetDeletedDownlinkTransportChannelTypes();
            var r11 = msg.GetR11();
            if (r11 != null)
                return r11.GetDeletedDownlinkTransportChannelTypes();

            return new List<NorriraDownlinkTransportChannelType>();
        }

        /// <summary>
        /// Private helper returning the whole release 7 tag node, not just its IE set. GetR7 reads
        /// radioBearerReconfiguration_r7 from it, and the transport block size getter reads
        /// Optionalv780NonCriticalExtensions from it. Null whenever any link down to
        /// criticalExtensions_2 or Optionalr7 is absent.
        /// </summary>
        static RadioBearerReconfiguration.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this RadioBearerReconfiguration msg)
        {
            return msg.Optionallater_than_r3?.OptionalcriticalExtensions?.OptionalcriticalExtensions_1?.OptionalcriticalExtensions_2?.Optionalr7;
        }
    }
}
