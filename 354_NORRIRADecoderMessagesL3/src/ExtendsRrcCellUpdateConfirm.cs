/*
 * Extension methods that read fields from a decoded CellUpdateConfirm message, whichever
 * release-specific body it carries. The GetR3 to GetR11 getters each walk a chain of optional
 * nested containers down to one release body, and return null as soon as a link is missing. Most
 * field accessors call the getters they need, hand the first non-null body (in ascending release
 * order) to a same-named extension method on that body's type, and return its result unchanged.
 * When no body is found, each accessor returns a fixed fallback: null, Uarfcn.InvalidValue, an
 * empty collection or the unspecified scrambling code. GetRrcState, Get64QamConfigured and
 * GetTransportBlockSizeTableOctetAligned depart from this pattern in the ways noted on each.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Holds no state; every method takes the message as its only input and works on the message
    /// tree alone, so calls can be made in any order and repeated freely.
    /// </summary>
    public static class ExtendsRrcCellUpdateConfirm
    {
        /// <summary>
        /// The release 3 body sits directly under the message's Optionalr3, outside the
        /// later_than_r3 branch that holds every later release. Because the first step reads a
        /// member of msg, a null msg throws NullReferenceException here or in the sibling getter an
        /// accessor calls first.
        /// </summary>
        public static IeCellUpdateConfirm_r3_IEs GetR3(this CellUpdateConfirm msg)
        {
            return msg.Optionalr3 != null ? msg.Optionalr3.cellUpdateConfirm_r3 : null;
        }

        /// <summary>
        /// Release 4 lies one level under later_than_r3. The &amp;&amp; chain short-circuits, so
        /// each container is tested for null before its child is read, and any missing link gives
        /// null.
        /// </summary>
        public static IeCellUpdateConfirm_r4_IEs GetR4(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null) ? msg.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4 : null;
        }

        /// <summary>
        /// From release 5 on, each body is one criticalExtensions level deeper than the release
        /// before: r5 under criticalExtensions, r6 under criticalExtensions_1, up to r11 under
        /// criticalExtensions_6.
        /// </summary>
        public static IeCellUpdateConfirm_r5_IEs GetR5(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5 : null;
        }

        /// <summary>
        /// Needs later_than_r3, criticalExtensions and criticalExtensions_1 all present before
        /// Optionalr6 is read. If any is null, the result is null rather than an exception.
        /// </summary>
        public static IeCellUpdateConfirm_r6_IEs GetR6(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6 : null;
        }

        /// <summary>
        /// Returns the cellUpdateConfirm_r7 content of the r7 node. GetR7BaseNode, at the end of
        /// the class, stops one step earlier and returns the node itself.
        /// </summary>
        public static IeCellUpdateConfirm_r7_IEs GetR7(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7 : null;
        }

        /// <summary>
        /// Adds criticalExtensions_3 to the chain checked by GetR7, then reads Optionalr8 and
        /// returns its cellUpdateConfirm_r8 content.
        /// </summary>
        public static IeCellUpdateConfirm_r8_IEs GetR8(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8 : null;
        }

        /// <summary>
        /// Same walk as GetR8, one level deeper through criticalExtensions_4.
        /// </summary>
        public static IeCellUpdateConfirm_r9_IEs GetR9(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9 : null;
        }

        /// <summary>
        /// Same walk, one level deeper through criticalExtensions_5, ending at the r10 body.
        /// </summary>
        public static IeCellUpdateConfirm_r10_IEs GetR10(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10 : null;
        }

        /// <summary>
        /// Deepest getter: seven containers from later_than_r3 through criticalExtensions_6 must
        /// all be present before the r11 body is returned.
        /// </summary>
        public static IeCellUpdateConfirm_r11_IEs GetR11(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11 : null;
        }

        /// <summary>
        /// Sets the precedence rule most accessors below share: the lowest release whose body
        /// exists decides the answer. If r3 is present, its GetCrnti result is returned even when
        /// that is null, and later releases are not consulted. Example: a message with only an r6
        /// body fails the r3, r4 and r5 tests and returns r6.GetCrnti().
        /// </summary>
        public static int? GetCrnti(this CellUpdateConfirm msg)
        {
            // All nine getters run before any test. Each one re-walks the chain from the root, so
            // the work done is the same whichever release is present.
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // Checked first, so an r3 body takes priority over any body reached through
            // later_than_r3.
            if (r3 != null)
            {
                return r3.GetCrnti();
            }
            if (r4 != null)
            {
                return r4.GetCrnti();
            }
            if (r5 != null)
            {
                return r5.GetCrnti();
            }
            if (r6 != null)
            {
                return r6.GetCrnti();
            }
            if (r7 != null)
            {
                return r7.GetCrnti();
            }
            if (r8 != null)
            {
                return r8.GetCrnti();
            }
            if (r9 != null)
            {
                return r9.GetCrnti();
            }
            if (r10 != null)
            {
                return r10.GetCrnti();
            }
            if (r11 != null)
            {
                return r11.GetCrnti();
            }
            // Reached only when no release 3 to 11 body exists, so no C-RNTI source is available.
            return null;
        }

        /// <summary>
        /// Searches releases 5 to 11 only. A message whose only body is r3 or r4 gets null here,
        /// even though it has a body.
        /// </summary>
        public static int? GetHrnti(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // Ascending order again: r5 wins over any later body, and its result is returned as
            // is, null included.
            if (r5 != null)
            {
                return r5.GetHrnti();
            }
            if (r6 != null)
            {
                return r6.GetHrnti();
            }
            if (r7 != null)
            {
                return r7.GetHrnti();
            }
            if (r8 != null)
            {
                return r8.GetHrnti();
            }
            if (r9 != null)
            {
                return r9.GetHrnti();
            }
            if (r10 != null)
            {
                return r10.GetHrnti();
            }
            if (r11 != null)
            {
                return r11.GetHrnti();
            }
            return null;
        }

        /// <summary>
        /// Searches releases 8 to 11 only. Messages carrying an r3 to r7 body fall through to null.
        /// </summary>
        public static int? GetHrntiSecondaryCarrier(this CellUpdateConfirm msg)
        {
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r8 != null)
            {
                return r8.GetHrntiSecondaryCarrier();
            }
            if (r9 != null)
            {
                return r9.GetHrntiSecondaryCarrier();
            }
            if (r10 != null)
            {
                return r10.GetHrntiSecondaryCarrier();
            }
            if (r11 != null)
            {
                return r11.GetHrntiSecondaryCarrier();
            }
            return null;
        }

        /// <summary>
        /// Same r3-first search as GetCrnti, but the value type is uint?. A null from the chosen
        /// body's method is returned without trying other releases.
        /// </summary>
        public static uint? GetUrnti(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetUrnti();
            }
            if (r4 != null)
            {
                return r4.GetUrnti();
            }
            if (r5 != null)
            {
                return r5.GetUrnti();
            }
            if (r6 != null)
            {
                return r6.GetUrnti();
            }
            if (r7 != null)
            {
                return r7.GetUrnti();
            }
            if (r8 != null)
            {
                return r8.GetUrnti();
            }
            if (r9 != null)
            {
                return r9.GetUrnti();
            }
            if (r10 != null)
            {
                return r10.GetUrnti();
            }
            if (r11 != null)
            {
                return r11.GetUrnti();
            }
            // No body of any release 3 to 11 was found.
            return null;
        }

        /// <summary>
        /// The return type is not nullable, so the fallback is the Uarfcn.InvalidValue sentinel.
        /// Callers detect a missing body by comparing against that value, not against null.
        /// </summary>
        public static Uarfcn GetDownlinkUarfcn(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // Ascending release order decides which body supplies the downlink value; only the
            // first present body is asked.
            if (r3 != null)
            {
                return r3.GetDownlinkUarfcn();
            }
            if (r4 != null)
            {
                return r4.GetDownlinkUarfcn();
            }
            if (r5 != null)
            {
                return r5.GetDownlinkUarfcn();
            }
            if (r6 != null)
            {
                return r6.GetDownlinkUarfcn();
            }
            if (r7 != null)
            {
                return r7.GetDownlinkUarfcn();
            }
            if (r8 != null)
            {
                return r8.GetDownlinkUarfcn();
            }
            if (r9 != null)
            {
                return r9.GetDownlinkUarfcn();
            }
            if (r10 != null)
            {
                return r10.GetDownlinkUarfcn();
            }
            if (r11 != null)
            {
                return r11.GetDownlinkUarfcn();
            }
            // Sentinel fallback shared with GetUplinkUarfcn.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Mirrors GetDownlinkUarfcn for the uplink side, with the same r3-first order and the same
        /// Uarfcn.InvalidValue fallback when no body exists.
        /// </summary>
        public static Uarfcn GetUplinkUarfcn(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetUplinkUarfcn();
            }
            if (r4 != null)
            {
                return r4.GetUplinkUarfcn();
            }
            if (r5 != null)
            {
                return r5.GetUplinkUarfcn();
            }
            if (r6 != null)
            {
                return r6.GetUplinkUarfcn();
            }
            if (r7 != null)
            {
                return r7.GetUplinkUarfcn();
            }
            if (r8 != null)
            {
                return r8.GetUplinkUarfcn();
            }
            if (r9 != null)
            {
                return r9.GetUplinkUarfcn();
            }
            if (r10 != null)
            {
                return r10.GetUplinkUarfcn();
            }
            if (r11 != null)
            {
                return r11.GetUplinkUarfcn();
            }
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// When no body is present, returns a new empty read-only list, so callers can iterate the
        /// result without a null check in that case. When a body is present, whatever its own
        /// method returns is passed through.
        /// </summary>
        public static IReadOnlyList<byte> GetCellParameterIdList(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetCellParameterIdList();
            }
            if (r4 != null)
            {
                return r4.GetCellParameterIdList();
            }
            if (r5 != null)
            {
                return r5.GetCellParameterIdList();
            }
            if (r6 != null)
            {
                return r6.GetCellParameterIdList();
            }
            if (r7 != null)
            {
                return r7.GetCellParameterIdList();
            }
            if (r8 != null)
            {
                return r8.GetCellParameterIdList();
            }
            if (r9 != null)
            {
                return r9.GetCellParameterIdList();
            }
            if (r10 != null)
            {
                return r10.GetCellParameterIdList();
            }
            if (r11 != null)
            {
                return r11.GetCellParameterIdList();
            }
            // A fresh list is built on each call, so separate calls never share one instance.
            return new List<byte>().AsReadOnly();
        }

        /// <summary>
        /// Returns null only when no release body exists, or when the chosen body's method yields
        /// null. Callers should keep that apart from a definite false.
        /// </summary>
        public static bool? GetCompressedModeActive(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // The r3 body answers first if present; later bodies are never consulted once one is
            // found.
            if (r3 != null)
            {
                return r3.GetCompressedModeActive();
            }
            if (r4 != null)
            {
                return r4.GetCompressedModeActive();
            }
            if (r5 != null)
            {
                return r5.GetCompressedModeActive();
            }
            if (r6 != null)
            {
                return r6.GetCompressedModeActive();
            }
            if (r7 != null)
            {
                return r7.GetCompressedModeActive();
            }
            if (r8 != null)
            {
                return r8.GetCompressedModeActive();
            }
            if (r9 != null)
            {
                return r9.GetCompressedModeActive();
            }
            if (r10 != null)
            {
                return r10.GetCompressedModeActive();
            }
            if (r11 != null)
            {
                return r11.GetCompressedModeActive();
            }
            return null;
        }

        /// <summary>
        /// Releases 5 to 11 only. The fallback is a new empty List returned through the read-only
        /// interface, so the result is never null on this path.
        /// </summary>
        public static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // Each tuple pairs a configuration type with a scrambling code, as produced by the
            // chosen body's method; this method does not reorder or filter them.
            if (r5 != null)
            {
                return r5.GetHighSpeedScramblingCodes();
            }
            if (r6 != null)
            {
                return r6.GetHighSpeedScramblingCodes();
            }
            if (r7 != null)
            {
                return r7.GetHighSpeedScramblingCodes();
            }
            if (r8 != null)
            {
                return r8.GetHighSpeedScramblingCodes();
            }
            if (r9 != null)
            {
                return r9.GetHighSpeedScramblingCodes();
            }
            if (r10 != null)
            {
                return r10.GetHighSpeedScramblingCodes();
            }
            if (r11 != null)
            {
                return r11.GetHighSpeedScramblingCodes();
            }
            // A new empty list on every call when no r5 to r11 body exists.
            return new List<System.Tuple<ConfigurationType, ScramblingCode>>();
        }

        /// <summary>
        /// Releases 8 to 11 only. Older bodies fall through to an empty list, not null.
        /// </summary>
        public static IReadOnlyList<System.Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this CellUpdateConfirm msg)
        {
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r8 != null)
            {
                return r8.GetHighSpeedAdditionalUarfcns();
            }
            if (r9 != null)
            {
                return r9.GetHighSpeedAdditionalUarfcns();
            }
            if (r10 != null)
            {
                return r10.GetHighSpeedAdditionalUarfcns();
            }
            if (r11 != null)
            {
                return r11.GetHighSpeedAdditionalUarfcns();
            }
            // Same empty-list fallback style as GetHighSpeedScramblingCodes.
            return new List<System.Tuple<ConfigurationType, Uarfcn>>();
        }

        /// <summary>
        /// Searches all releases from r3 and falls back to an empty read-only list, matching
        /// GetCellParameterIdList.
        /// </summary>
        public static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetNewScramblingCodeSet();
            }
            if (r4 != null)
            {
                return r4.GetNewScramblingCodeSet();
            }
            if (r5 != null)
            {
                return r5.GetNewScramblingCodeSet();
            }
            if (r6 != null)
            {
                return r6.GetNewScramblingCodeSet();
            }
            if (r7 != null)
            {
                return r7.GetNewScramblingCodeSet();
            }
            if (r8 != null)
            {
                return r8.GetNewScramblingCodeSet();
            }
            if (r9 != null)
            {
                return r9.GetNewScramblingCodeSet();
            }
            if (r10 != null)
            {
                return r10.GetNewScramblingCodeSet();
            }
            if (r11 != null)
            {
                return r11.GetNewScramblingCodeSet();
            }
            // A fresh empty read-only list, so callers may iterate without a null check when no
            // body exists.
            return new List<ScramblingCode>().AsReadOnly();
        }

        /// <summary>
        /// Unlike the other accessors, this does not return at the first present body: every test
        /// runs, so if more than one body were non-null, the highest release would overwrite the
        /// lower ones. Example: with r3 and r5 both set, result ends as r5's value. It also reads
        /// the rrc_StateIndicator member directly instead of calling a per-release method.
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this CellUpdateConfirm msg)
        {
            // Stays null when no body is present, which makes null the result in that case.
            RRC_StateIndicator? result = null;
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // Assignments rather than returns: a later test can replace this value.
            if (r3 != null)
            {
                result = r3.rrc_StateIndicator;
            }
            if (r4 != null)
            {
                result = r4.rrc_StateIndicator;
            }
            if (r5 != null)
            {
                result = r5.rrc_StateIndicator;
            }
            if (r6 != null)
            {
                result = r6.rrc_StateIndicator;
            }
            if (r7 != null)
            {
                result = r7.rrc_StateIndicator;
            }
            if (r8 != null)
            {
                result = r8.rrc_StateIndicator;
            }
            if (r9 != null)
            {
                result = r9.rrc_StateIndicator;
            }
            if (r10 != null)
            {
                result = r10.rrc_StateIndicator;
            }
            if (r11 != null)
            {
                result = r11.rrc_StateIndicator;
            }
            // Holds the value from the highest release whose body was non-null.
            return result;
        }

        /// <summary>
        /// Searches r3 to r11 in ascending order. The chosen body's short? result passes through
        /// unchanged, so a null there is returned even if another release might hold a value.
        /// </summary>
        public static short? GetSpreadingFactorUplink(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetSpreadingFactorUplink();
            }
            if (r4 != null)
            {
                return r4.GetSpreadingFactorUplink();
            }
            if (r5 != null)
            {
                return r5.GetSpreadingFactorUplink();
            }
            if (r6 != null)
            {
                return r6.GetSpreadingFactorUplink();
            }
            if (r7 != null)
            {
                return r7.GetSpreadingFactorUplink();
            }
            if (r8 != null)
            {
                return r8.GetSpreadingFactorUplink();
            }
            if (r9 != null)
            {
                return r9.GetSpreadingFactorUplink();
            }
            if (r10 != null)
            {
                return r10.GetSpreadingFactorUplink();
            }
            if (r11 != null)
            {
                return r11.GetSpreadingFactorUplink();
            }
            return null;
        }

        /// <summary>
        /// Downlink counterpart of GetSpreadingFactorUplink, with the same search order and the
        /// same null fallback.
        /// </summary>
        public static short? GetSpreadingFactorDownlink(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetSpreadingFactorDownlink();
            }
            if (r4 != null)
            {
                return r4.GetSpreadingFactorDownlink();
            }
            if (r5 != null)
            {
                return r5.GetSpreadingFactorDownlink();
            }
            if (r6 != null)
            {
                return r6.GetSpreadingFactorDownlink();
            }
            if (r7 != null)
            {
                return r7.GetSpreadingFactorDownlink();
            }
            if (r8 != null)
            {
                return r8.GetSpreadingFactorDownlink();
            }
            if (r9 != null)
            {
                return r9.GetSpreadingFactorDownlink();
            }
            if (r10 != null)
            {
                return r10.GetSpreadingFactorDownlink();
            }
            if (r11 != null)
            {
                return r11.GetSpreadingFactorDownlink();
            }
            return null;
        }

        /// <summary>
        /// Searches all releases from r3, but unlike the other int? accessors it falls back to a
        /// named constant instead of null.
        /// </summary>
        public static int? GetScramblingCode(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetScramblingCode();
            }
            if (r4 != null)
            {
                return r4.GetScramblingCode();
            }
            if (r5 != null)
            {
                return r5.GetScramblingCode();
            }
            if (r6 != null)
            {
                return r6.GetScramblingCode();
            }
            if (r7 != null)
            {
                return r7.GetScramblingCode();
            }
            if (r8 != null)
            {
                return r8.GetScramblingCode();
            }
            if (r9 != null)
            {
                return r9.GetScramblingCode();
            }
            if (r10 != null)
            {
                return r10.GetScramblingCode();
            }
            if (r11 != null)
            {
                return r11.GetScramblingCode();
            }
            // Used only when no body is present. Callers checking for that case must compare with
            // DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode, because the chosen body's
            // own method could still return null.
            return DpchUplinkScramblingCodeHelper.UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Returns a map from byte keys to sbyte values, taken from the first present body in r3 to
        /// r11 order.
        /// </summary>
        public static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetBlerTargetMap();
            }
            if (r4 != null)
            {
                return r4.GetBlerTargetMap();
            }
            if (r5 != null)
            {
                return r5.GetBlerTargetMap();
            }
            if (r6 != null)
            {
                return r6.GetBlerTargetMap();
            }
            if (r7 != null)
            {
                return r7.GetBlerTargetMap();
            }
            if (r8 != null)
            {
                return r8.GetBlerTargetMap();
            }
            if (r9 != null)
            {
                return r9.GetBlerTargetMap();
            }
            if (r10 != null)
            {
                return r10.GetBlerTargetMap();
            }
            if (r11 != null)
            {
                return r11.GetBlerTargetMap();
            }
            // A new empty Dictionary when no body exists, so lookups and iteration need no null
            // check on this path.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Releases 5 to 11 only. Returns null when none of those bodies exists or when the chosen
        /// body yields null.
        /// </summary>
        public static HspaSessionTypeValue? GetHsSessionType(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetHsSessionType();
            }
            if (r6 != null)
            {
                return r6.GetHsSessionType();
            }
            if (r7 != null)
            {
                return r7.GetHsSessionType();
            }
            if (r8 != null)
            {
                return r8.GetHsSessionType();
            }
            if (r9 != null)
            {
                return r9.GetHsSessionType();
            }
            if (r10 != null)
            {
                return r10.GetHsSessionType();
            }
            if (r11 != null)
            {
                return r11.GetHsSessionType();
            }
            return null;
        }

        /// <summary>
        /// Same r5 to r11 search and null fallback as GetHsSessionType.
        /// </summary>
        public static int? GetCqiFeedbackCycle(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetCqiFeedbackCycle();
            }
            if (r6 != null)
            {
                return r6.GetCqiFeedbackCycle();
            }
            if (r7 != null)
            {
                return r7.GetCqiFeedbackCycle();
            }
            if (r8 != null)
            {
                return r8.GetCqiFeedbackCycle();
            }
            if (r9 != null)
            {
                return r9.GetCqiFeedbackCycle();
            }
            if (r10 != null)
            {
                return r10.GetCqiFeedbackCycle();
            }
            if (r11 != null)
            {
                return r11.GetCqiFeedbackCycle();
            }
            return null;
        }

        /// <summary>
        /// Same r5 to r11 search. A byte? result passes straight through from the chosen body.
        /// </summary>
        public static byte? GetCqiRepetitionFactor(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetCqiRepetitionFactor();
            }
            if (r6 != null)
            {
                return r6.GetCqiRepetitionFactor();
            }
            if (r7 != null)
            {
                return r7.GetCqiRepetitionFactor();
            }
            if (r8 != null)
            {
                return r8.GetCqiRepetitionFactor();
            }
            if (r9 != null)
            {
                return r9.GetCqiRepetitionFactor();
            }
            if (r10 != null)
            {
                return r10.GetCqiRepetitionFactor();
            }
            if (r11 != null)
            {
                return r11.GetCqiRepetitionFactor();
            }
            return null;
        }

        /// <summary>
        /// The fallback here is null, not an empty list as in GetCellParameterIdList, so callers
        /// must check before iterating.
        /// </summary>
        public static IReadOnlyList<byte> GetHsScchChannelizationCodes(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetHsScchChannelizationCodes();
            }
            if (r6 != null)
            {
                return r6.GetHsScchChannelizationCodes();
            }
            if (r7 != null)
            {
                return r7.GetHsScchChannelizationCodes();
            }
            if (r8 != null)
            {
                return r8.GetHsScchChannelizationCodes();
            }
            if (r9 != null)
            {
                return r9.GetHsScchChannelizationCodes();
            }
            if (r10 != null)
            {
                return r10.GetHsScchChannelizationCodes();
            }
            if (r11 != null)
            {
                return r11.GetHsScchChannelizationCodes();
            }
            // Null, not an empty list, when no r5 to r11 body exists.
            return null;
        }

        /// <summary>
        /// Same shape and null fallback as GetHsScchChannelizationCodes, using each body's HS-SICH
        /// method.
        /// </summary>
        public static IReadOnlyList<byte> GetHsSichChannelizationCodes(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetHsSichChannelizationCodes();
            }
            if (r6 != null)
            {
                return r6.GetHsSichChannelizationCodes();
            }
            if (r7 != null)
            {
                return r7.GetHsSichChannelizationCodes();
            }
            if (r8 != null)
            {
                return r8.GetHsSichChannelizationCodes();
            }
            if (r9 != null)
            {
                return r9.GetHsSichChannelizationCodes();
            }
            if (r10 != null)
            {
                return r10.GetHsSichChannelizationCodes();
            }
            if (r11 != null)
            {
                return r11.GetHsSichChannelizationCodes();
            }
            // Null fallback, as in the HS-SCCH accessor above.
            return null;
        }

        /// <summary>
        /// Releases 5 to 11 only, with a null fallback instead of an empty list.
        /// </summary>
        public static IReadOnlyList<byte> GetScchMidambleMode(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetScchMidambleMode();
            }
            if (r6 != null)
            {
                return r6.GetScchMidambleMode();
            }
            if (r7 != null)
            {
                return r7.GetScchMidambleMode();
            }
            if (r8 != null)
            {
                return r8.GetScchMidambleMode();
            }
            if (r9 != null)
            {
                return r9.GetScchMidambleMode();
            }
            if (r10 != null)
            {
                return r10.GetScchMidambleMode();
            }
            if (r11 != null)
            {
                return r11.GetScchMidambleMode();
            }
            return null;
        }

        /// <summary>
        /// A body from release 3 to 6 makes the answer false outright, without calling any
        /// per-release method. Only r7 to r11 bodies are asked, and null means no body of any
        /// release 3 to 11 exists.
        /// </summary>
        public static bool? Get64QamConfigured(this CellUpdateConfirm msg)
        {
            // The || chain stops at the first present older body, so the remaining getters in the
            // condition are skipped in that case.
            if (msg.GetR3() != null || msg.GetR4() != null || msg.GetR5() != null || msg.GetR6() != null)
                return false;
            // Reached only when r3 to r6 are all absent, so from here r7 is the lowest release
            // that can answer.
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r7 != null)
            {
                return r7.Get64QamConfigured();
            }
            if (r8 != null)
            {
                return r8.Get64QamConfigured();
            }
            if (r9 != null)
            {
                return r9.Get64QamConfigured();
            }
            if (r10 != null)
            {
                return r10.Get64QamConfigured();
            }
            if (r11 != null)
            {
                return r11.Get64QamConfigured();
            }
            return null;
        }

        /// <summary>
        /// The method name is used as it stands. The search covers r5 to r11, first present body
        /// wins, and the fallback is null.
        /// </summary>
        public static bool? GetMacRenbebexEnabled(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetMacRenbebexEnabled();
            }
            if (r6 != null)
            {
                return r6.GetMacRenbebexEnabled();
            }
            if (r7 != null)
            {
                return r7.GetMacRenbebexEnabled();
            }
            if (r8 != null)
            {
                return r8.GetMacRenbebexEnabled();
            }
            if (r9 != null)
            {
                return r9.GetMacRenbebexEnabled();
            }
            if (r10 != null)
            {
                return r10.GetMacRenbebexEnabled();
            }
            if (r11 != null)
            {
                return r11.GetMacRenbebexEnabled();
            }
            return null;
        }

        /// <summary>
        /// Releases 5 to 11, first present body wins. Returns null when none exists or when the
        /// chosen body yields null.
        /// </summary>
        public static int? GetNumberOfHarqProcesses(this CellUpdateConfirm msg)
        {
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r5 != null)
            {
                return r5.GetNumberOfHarqProcesses();
            }
            if (r6 != null)
            {
                return r6.GetNumberOfHarqProcesses();
            }
            if (r7 != null)
            {
                return r7.GetNumberOfHarqProcesses();
            }
            if (r8 != null)
            {
                return r8.GetNumberOfHarqProcesses();
            }
            if (r9 != null)
            {
                return r9.GetNumberOfHarqProcesses();
            }
            if (r10 != null)
            {
                return r10.GetNumberOfHarqProcesses();
            }
            if (r11 != null)
            {
                return r11.GetNumberOfHarqProcesses();
            }
            return null;
        }

        /// <summary>
        /// Checks the r7 node's v780 non-critical extension before the usual r8 to r11 search. This
        /// extension is reached through GetR7BaseNode because it sits beside the
        /// cellUpdateConfirm_r7 body, not inside it.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAligned(this CellUpdateConfirm msg)
        {
            var r7 = msg.GetR7BaseNode();
            // Both the r7 node and its v780 container must be present; otherwise control falls
            // through to the later releases.
            if (r7 != null && r7.Optionalv780NonCriticalExtensions != null)
            {
                // HasValue turns the optional TB size table field into a presence flag: set to any
                // value gives true, absent gives false.
                return r7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext.Optionalhs_DSCH_TBSizeTable.HasValue;
            }
            // Reached when r7 is absent or lacks the v780 extension. In that case an r7 body never
            // reaches a per-release method for this field.
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAligned();
            }
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAligned();
            }
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAligned();
            }
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAligned();
            }
            // No r7 v780 extension and no r8 to r11 body.
            return null;
        }

        /// <summary>
        /// Releases 8 to 11 only, first present wins. There is no r7 extension check here, unlike
        /// the primary-cell accessor above.
        /// </summary>
        public static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this CellUpdateConfirm msg)
        {
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r8 != null)
            {
                return r8.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            if (r9 != null)
            {
                return r9.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            if (r10 != null)
            {
                return r10.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            if (r11 != null)
            {
                return r11.GetTransportBlockSizeTableOctetAlignedSecondaryCell();
            }
            return null;
        }

        /// <summary>
        /// Releases 6 to 11, so an r5 body alone, or r3 or r4 alone, gives null.
        /// </summary>
        public static byte? GetEdchTti(this CellUpdateConfirm msg)
        {
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            // r6 is the lowest release consulted and takes priority over any later body.
            if (r6 != null)
            {
                return r6.GetEdchTti();
            }
            if (r7 != null)
            {
                return r7.GetEdchTti();
            }
            if (r8 != null)
            {
                return r8.GetEdchTti();
            }
            if (r9 != null)
            {
                return r9.GetEdchTti();
            }
            if (r10 != null)
            {
                return r10.GetEdchTti();
            }
            if (r11 != null)
            {
                return r11.GetEdchTti();
            }
            return null;
        }

        /// <summary>
        /// Single-value counterpart of GetCellParameterIdList. It searches r3 to r11 but falls back
        /// to null rather than an empty list.
        /// </summary>
        public static byte? GetCellParameterId(this CellUpdateConfirm msg)
        {
            var r3 = msg.GetR3();
            var r4 = msg.GetR4();
            var r5 = msg.GetR5();
            var r6 = msg.GetR6();
            var r7 = msg.GetR7();
            var r8 = msg.GetR8();
            var r9 = msg.GetR9();
            var r10 = msg.GetR10();
            var r11 = msg.GetR11();

            if (r3 != null)
            {
                return r3.GetCellParameterId();
            }
            if (r4 != null)
            {
                return r4.GetCellParameterId();
            }
            if (r5 != null)
            {
                return r5.GetCellParameterId();
            }
            if (r6 != null)
            {
                return r6.GetCellParameterId();
            }
            if (r7 != null)
            {
                return r7.GetCellParameterId();
            }
            if (r8 != null)
            {
                return r8.GetCellParameterId();
            }
            if (r9 != null)
            {
                return r9.GetCellParameterId();
            }
            if (r10 != null)
            {
                return r10.GetCellParameterId();
            }
            if (r11 != null)
            {
                return r11.GetCellParameterId();
            }
            // No body of any release 3 to 11 exists.
            return null;
        }

        /// <summary>
        /// Private helper used only by GetTransportBlockSizeTableOctetAligned. It checks the same
        /// four containers as GetR7 but returns Optionalr7 itself, which is null when absent,
        /// instead of its cellUpdateConfirm_r7 body, so sibling members of that node stay
        /// reachable.
        /// </summary>
        private static CellUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 GetR7BaseNode(this CellUpdateConfirm msg)
        {
            return (msg.Optionallater_than_r3 != null &&
                    msg.Optionallater_than_r3.OptionalcriticalExtensions != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) ? msg.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 : null;
        }
    }
}
