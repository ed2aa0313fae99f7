/*
 * Reads fields from a decoded RadioBearerRelease message whose contents may sit under any one of
 * the nested r3 to r11 branches. The GetR3 to GetR11 helpers each walk the chain of optional nodes
 * down to one release's IE block and yield null as soon as any link is missing. Most public
 * getters ask those helpers in release order and hand off to the matching getter on the first
 * block found. When no block exists, each getter returns its own fallback, such as null, an empty
 * collection or an invalid marker. Nothing is cached, so every call walks the chains again from
 * the top of the message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Stateless extension methods, called as msg.GetCrnti() and so on. msg must not be null: the
    /// first member access on it would throw NullReferenceException, because an extension call does
    /// not guard its receiver.
    /// </summary>
    public static class ExtendsRrcRadioBearerRelease
    {
        /// <summary>
        /// The r3 block is only one level deep, directly under Optionalr3. Every later release
        /// instead hangs under Optionallater_than_r3. The stored radioBearerRelease_r3 value is
        /// returned as is.
        /// </summary>
        public static IeRadioBearerRelease_r3_IEs GetR3(this RadioBearerRelease msg)
        {
            if (msg.Optionalr3 != null) return msg.Optionalr3.radioBearerRelease_r3;
            return null;
        }
        /// <summary>
        /// The r4 block is two levels deep: later_than_r3, then r4. It sits beside
        /// criticalExtensions rather than under it, so it needs only two null checks.
        /// </summary>
        public static IeRadioBearerRelease_r4_IEs GetR4(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null) return msg.Optionallater_than_r3.Optionalr4.radioBearerRelease_r4;
            return null;
        }
        /// <summary>
        /// The r5 block needs three null checks: later_than_r3, criticalExtensions, r5. From here
        /// on, each newer release adds one more criticalExtensions level to the path.
        /// </summary>
        public static IeRadioBearerRelease_r5_IEs GetR5(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null) return msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerRelease_r5;
            return null;
        }
        /// <summary>
        /// The &amp;&amp; operator short-circuits, so each level is tested before the next one is
        /// dereferenced. Reordering the tests or dropping one would throw NullReferenceException on
        /// a message that stops early in the chain.
        /// </summary>
        public static IeRadioBearerRelease_r6_IEs GetR6(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerRelease_r6;
            return null;
        }
        /// <summary>
        /// Five links are checked, ending at criticalExtensions_2 and then r7. GetR7BaseNode walks
        /// the same first four links but returns the r7 wrapper node instead of its IE block.
        /// </summary>
        public static IeRadioBearerRelease_r7_IEs GetR7(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerRelease_r7;
            return null;
        }
        /// <summary>
        /// Six links are checked: later_than_r3, criticalExtensions, criticalExtensions_1, _2 and
        /// _3, then r8.
        /// </summary>
        public static IeRadioBearerRelease_r8_IEs GetR8(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerRelease_r8;
            return null;
        }
        /// <summary>
        /// Seven links are checked; criticalExtensions_4 is the parent of r9.
        /// </summary>
        public static IeRadioBearerRelease_r9_IEs GetR9(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerRelease_r9;
            return null;
        }
        /// <summary>
        /// Eight links are checked; criticalExtensions_5 is the parent of r10.
        /// </summary>
        public static IeRadioBearerRelease_r10_IEs GetR10(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerRelease_r10;
            return null;
        }
        /// <summary>
        /// Nine links are checked, ending at criticalExtensions_6 and then r11. This is the deepest
        /// release the class reaches. A message carrying anything past criticalExtensions_6 gets
        /// null here, and so gets each getter's fallback.
        /// </summary>
        public static IeRadioBearerRelease_r11_IEs GetR11(this RadioBearerRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerRelease_r11;
            return null;
        }

        /// <summary>
        /// Searches from r3 to r11 and returns the answer from the first block found, even when
        /// that answer is null. For example, if r3 is absent and r4 is present without a Crnti, the
        /// result is null and r5 to r11 are never walked.
        /// </summary>
        public static int? GetCrnti(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            // This early return is the pattern every getter below repeats. Once a block exists,
            // later releases are not consulted, so each result comes from a single release.
            if (r3 != null) return r3.GetCrnti();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetCrnti();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCrnti();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCrnti();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCrnti();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCrnti();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCrnti();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCrnti();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCrnti();

            return null;
        }

        /// <summary>
        /// The search starts at r5; r3 and r4 are not consulted. A message that only resolves to r3
        /// or r4 therefore gets null.
        /// </summary>
        public static int? GetHrnti(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetHrnti();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetHrnti();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetHrnti();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHrnti();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHrnti();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHrnti();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHrnti();

            return null;
        }

        /// <summary>
        /// Only r8 to r11 are searched. A message that only resolves to an older release gets null
        /// here even if GetHrnti finds a value.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this RadioBearerRelease msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHrntiSecondaryCarrier();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHrntiSecondaryCarrier();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHrntiSecondaryCarrier();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHrntiSecondaryCarrier();

            return null;
        }

        /// <summary>
        /// Searches r3 to r11 like GetCrnti, but the result is uint? rather than int?. The first
        /// block found decides the answer, and null means that no release block exists or that the
        /// found block gave none.
        /// </summary>
        public static uint? GetUrnti(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetUrnti();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetUrnti();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetUrnti();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetUrnti();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetUrnti();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetUrnti();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetUrnti();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetUrnti();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetUrnti();

            return null;
        }

        /// <summary>
        /// Unlike the nullable getters, this returns a Uarfcn value. Callers detect absence by
        /// comparing with Uarfcn.InvalidValue.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcn(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetDownlinkUarfcn();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetDownlinkUarfcn();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetDownlinkUarfcn();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetDownlinkUarfcn();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetDownlinkUarfcn();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetDownlinkUarfcn();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetDownlinkUarfcn();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetDownlinkUarfcn();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetDownlinkUarfcn();

            // Returned only when none of r3 to r11 resolves. A found block's own result is passed
            // on unchanged.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn step for step, calling each block's GetUplinkUarfcn, with the
        /// same Uarfcn.InvalidValue fallback.
        /// </summary>
        public static Uarfcn GetUplinkUarfcn(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetUplinkUarfcn();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetUplinkUarfcn();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetUplinkUarfcn();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetUplinkUarfcn();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetUplinkUarfcn();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetUplinkUarfcn();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetUplinkUarfcn();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetUplinkUarfcn();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetUplinkUarfcn();

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Searches r3 to r11 and returns the first found block's list.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetCellParameterIdList();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetCellParameterIdList();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCellParameterIdList();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCellParameterIdList();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCellParameterIdList();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCellParameterIdList();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCellParameterIdList();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCellParameterIdList();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCellParameterIdList();

            // A fresh empty read-only list rather than null, so the no-release case can be
            // enumerated directly.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// Three-valued: true or false come from the first found block, and null comes either from
        /// that block or from having no release at all.
        /// </summary>
        public static bool? GetCompressedModeActive(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetCompressedModeActive();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetCompressedModeActive();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCompressedModeActive();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCompressedModeActive();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCompressedModeActive();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCompressedModeActive();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCompressedModeActive();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCompressedModeActive();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCompressedModeActive();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11 only. Each tuple pairs a ConfigurationType with a ScramblingCode as
        /// the block getter produced it.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetHighSpeedScramblingCodes();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetHighSpeedScramblingCodes();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetHighSpeedScramblingCodes();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHighSpeedScramblingCodes();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHighSpeedScramblingCodes();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHighSpeedScramblingCodes();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHighSpeedScramblingCodes();

            // A new List typed as IReadOnlyList, without the AsReadOnly wrapper used in
            // GetCellParameterIdList. Each call builds a new instance, so callers share no state.
            return new List<Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Searches r8 to r11 only. Messages that only resolve to r3 to r7 get the empty fallback
        /// list.
        /// </summary>
        public static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this RadioBearerRelease msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHighSpeedAdditionalUarfcns();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHighSpeedAdditionalUarfcns();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHighSpeedAdditionalUarfcns();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHighSpeedAdditionalUarfcns();

            return new List<Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// Searches r3 to r11; the fallback is an empty list wrapped with AsReadOnly.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetNewScramblingCodeSet();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetNewScramblingCodeSet();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetNewScramblingCodeSet();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetNewScramblingCodeSet();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetNewScramblingCodeSet();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetNewScramblingCodeSet();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetNewScramblingCodeSet();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetNewScramblingCodeSet();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetNewScramblingCodeSet();

            return new List<ScramblingCode>().AsReadOnly();
        }

        /// <summary>
        /// Unlike the other getters, this reads the rrc_StateIndicator field of each block directly
        /// and never returns early. Every block that resolves overwrites result, so the newest
        /// release present wins. For example, if both r3 and r5 resolve, the r5 value is returned.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this RadioBearerRelease msg)
        {
            // Stays null only when none of the nine helpers finds a block.
            RRC_StateIndicator? result = null;

            var r3 = msg.GetR3();
            // No return here: the loop of checks must run through r11 so a newer block can replace
            // this value.
            if (r3 != null) result = r3.rrc_StateIndicator;

            var r4 = msg.GetR4();
            if (r4 != null) result = r4.rrc_StateIndicator;

            var r5 = msg.GetR5();
            if (r5 != null) result = r5.rrc_StateIndicator;

            var r6 = msg.GetR6();
            if (r6 != null) result = r6.rrc_StateIndicator;

            var r7 = msg.GetR7();
            if (r7 != null) result = r7.rrc_StateIndicator;

            var r8 = msg.GetR8();
            if (r8 != null) result = r8.rrc_StateIndicator;

            var r9 = msg.GetR9();
            if (r9 != null) result = r9.rrc_StateIndicator;

            var r10 = msg.GetR10();
            if (r10 != null) result = r10.rrc_StateIndicator;

            var r11 = msg.GetR11();
            if (r11 != null) result = r11.rrc_StateIndicator;

            return result;
        }

        /// <summary>
        /// Searches r3 to r11 and returns the first found block's uplink value as short?, or null
        /// when no release exists.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetSpreadingFactorUplink();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetSpreadingFactorUplink();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetSpreadingFactorUplink();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetSpreadingFactorUplink();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetSpreadingFactorUplink();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetSpreadingFactorUplink();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetSpreadingFactorUplink();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetSpreadingFactorUplink();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetSpreadingFactorUplink();

            return null;
        }

        /// <summary>
        /// Same order and fallback as GetSpreadingFactorUplink, but calls each block's downlink
        /// getter.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetSpreadingFactorDownlink();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetSpreadingFactorDownlink();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetSpreadingFactorDownlink();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetSpreadingFactorDownlink();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetSpreadingFactorDownlink();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetSpreadingFactorDownlink();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetSpreadingFactorDownlink();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetSpreadingFactorDownlink();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetSpreadingFactorDownlink();

            return null;
        }

        /// <summary>
        /// Searches r3 to r11. When no block exists it returns a named constant rather than null,
        /// so callers must compare against that constant as well as check for null.
        /// </summary>
        public static int? GetScramblingCode(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetScramblingCode();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetScramblingCode();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetScramblingCode();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetScramblingCode();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetScramblingCode();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetScramblingCode();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetScramblingCode();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetScramblingCode();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetScramblingCode();

            // DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode is the same marker the
            // RrcExtensions helpers use, so the no-release case looks like an unspecified code.
            return RrcExtensions.DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// The map is keyed by byte with sbyte values, exactly as the first found block among r3 to
        /// r11 builds it.
        /// </summary>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetBlerTargetMap();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetBlerTargetMap();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetBlerTargetMap();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetBlerTargetMap();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetBlerTargetMap();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetBlerTargetMap();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetBlerTargetMap();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetBlerTargetMap();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetBlerTargetMap();

            // A new empty Dictionary each call, exposed as IReadOnlyDictionary.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Searches r5 to r11 only; r3 and r4 messages get null.
        /// </summary>
        public static HspaSessionTypeValue? GetHsSessionType(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetHsSessionType();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetHsSessionType();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetHsSessionType();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHsSessionType();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHsSessionType();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHsSessionType();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHsSessionType();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11 only and returns the first found block's cycle as int?.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCqiFeedbackCycle();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCqiFeedbackCycle();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCqiFeedbackCycle();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCqiFeedbackCycle();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCqiFeedbackCycle();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCqiFeedbackCycle();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCqiFeedbackCycle();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11 only; the result is byte?.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCqiRepetitionFactor();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCqiRepetitionFactor();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCqiRepetitionFactor();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCqiRepetitionFactor();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCqiRepetitionFactor();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCqiRepetitionFactor();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCqiRepetitionFactor();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11. Unlike GetCellParameterIdList, the fallback is null rather than an
        /// empty list, so callers must check for null before enumerating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetHsScchChannelizationCodes();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetHsScchChannelizationCodes();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetHsScchChannelizationCodes();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHsScchChannelizationCodes();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHsScchChannelizationCodes();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHsScchChannelizationCodes();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHsScchChannelizationCodes();

            // This null means no r5 to r11 block exists.
            return null;
        }

        /// <summary>
        /// Same release range and null fallback as GetHsScchChannelizationCodes, but calls each
        /// block's HS-SICH getter.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetHsSichChannelizationCodes();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetHsSichChannelizationCodes();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetHsSichChannelizationCodes();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetHsSichChannelizationCodes();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetHsSichChannelizationCodes();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetHsSichChannelizationCodes();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetHsSichChannelizationCodes();

            return null;
        }

        /// <summary>
        /// Same release range and null fallback as the two channelization-code getters above.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetScchMidambleMode();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetScchMidambleMode();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetScchMidambleMode();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetScchMidambleMode();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetScchMidambleMode();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetScchMidambleMode();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetScchMidambleMode();

            return null;
        }

        /// <summary>
        /// Answers false without asking the r3 to r6 blocks at all, true or false from the first r7
        /// to r11 block found, and null only when no release resolves.
        /// </summary>
        public static bool? Get64QamConfigured(this RadioBearerRelease msg)
        {
            // The || short-circuits, so the helpers run in order and stop at the first block
            // found. A r6 message therefore costs four chain walks before false is returned.
            if (msg.GetR3() != null || msg.GetR4() != null || msg.GetR5() != null || msg.GetR6() != null) return false;

            var r7 = msg.GetR7();
            if (r7 != null) return r7.Get64QamConfigured();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.Get64QamConfigured();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.Get64QamConfigured();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.Get64QamConfigured();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.Get64QamConfigured();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11 only and returns the first found block's flag, or null.
        /// </summary>
        public static bool? GetMacRenbebexEnabled(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetMacRenbebexEnabled();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetMacRenbebexEnabled();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetMacRenbebexEnabled();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetMacRenbebexEnabled();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetMacRenbebexEnabled();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetMacRenbebexEnabled();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetMacRenbebexEnabled();

            return null;
        }

        /// <summary>
        /// Searches r5 to r11 only; null covers both an absent value in the found block and no
        /// block at all.
        /// </summary>
        public static int? GetNumberOfHarqProcesses(this RadioBearerRelease msg)
        {
            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetNumberOfHarqProcesses();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetNumberOfHarqProcesses();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetNumberOfHarqProcesses();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetNumberOfHarqProcesses();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetNumberOfHarqProcesses();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetNumberOfHarqProcesses();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetNumberOfHarqProcesses();

            return null;
        }

        /// <summary>
        /// r7 is handled through its wrapper node rather than through GetR7, because the v780
        /// extension hangs off that wrapper. r8 to r11 use their block getters. r3 to r6 are never
        /// consulted, so those messages get null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this RadioBearerRelease msg)
        {
            var r7 = msg.GetR7BaseNode();
            // If the r7 wrapper exists but has no v780 extension, control falls through to the r8
            // to r11 checks instead of returning.
            if (r7 != null && r7.Optionalv780NonCriticalExtensions != null)
            {
                // The result reports only whether Optionalhs_DSCH_TBSizeTable is present
                // (HasValue), not which value it holds.
                return r7.Optionalv780NonCriticalExtensions.radioBearerRelease_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetTransportBlockSizeTableOctetAligned();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetTransportBlockSizeTableOctetAligned();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetTransportBlockSizeTableOctetAligned();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetTransportBlockSizeTableOctetAligned();

            return null;
        }

        /// <summary>
        /// Searches r8 to r11 only, with no special r7 handling. Older messages get null.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this RadioBearerRelease msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();

            return null;
        }

        /// <summary>
        /// Searches r6 to r11; r3 to r5 messages get null.
        /// </summary>
        public static byte? GetEdchTti(this RadioBearerRelease msg)
        {
            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetEdchTti();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetEdchTti();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetEdchTti();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetEdchTti();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetEdchTti();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetEdchTti();

            return null;
        }

        /// <summary>
        /// Searches r3 to r11 and returns the first found block's single id as byte?.
        /// GetCellParameterIdList returns the list form.
        /// </summary>
        public static byte? GetCellParameterId(this RadioBearerRelease msg)
        {
            var r3 = msg.GetR3();
            if (r3 != null) return r3.GetCellParameterId();

            var r4 = msg.GetR4();
            if (r4 != null) return r4.GetCellParameterId();

            var r5 = msg.GetR5();
            if (r5 != null) return r5.GetCellParameterId();

            var r6 = msg.GetR6();
            if (r6 != null) return r6.GetCellParameterId();

            var r7 = msg.GetR7();
            if (r7 != null) return r7.GetCellParameterId();

            var r8 = msg.GetR8();
            if (r8 != null) return r8.GetCellParameterId();

            var r9 = msg.GetR9();
            if (r9 != null) return r9.GetCellParameterId();

            var r10 = msg.GetR10();
            if (r10 != null) return r10.GetCellParameterId();

            var r11 = msg.GetR11();
            if (r11 != null) return r11.GetCellParameterId();

            return null;
        }

        /// <summary>
        /// Returns the Tagr7 wrapper itself, not its radioBearerRelease_r7 block, so the caller can
        /// reach the Optionalv780NonCriticalExtensions that sits beside the block. Its only caller
        /// in this class is GetTransportBlockSizeTableOctetAligned.
        /// </summary>
        private static RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7
            GetR7BaseNode(this RadioBearerRelease msg)
        {
            // Checks the same four links GetR7 does before the r7 node.
            if (msg.Optionallater_than_r3 != null &&
                msg.Optionallater_than_r3.OptionalcriticalExtensions != null &&
                msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null &&
                msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
            {
                // Optionalr7 is returned without a check, so this can be null even when every
                // parent link exists.
                return msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7;
            }
            return null;
        }
    }
}
