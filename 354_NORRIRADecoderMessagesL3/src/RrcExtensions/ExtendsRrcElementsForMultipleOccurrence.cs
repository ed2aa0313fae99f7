/*
 * Finds the downlink add/reconfigure transport channel info list in the release 3 to 11 variants
 * of six RRC downlink messages and turns it into a byte-to-sbyte BLER target map. It also collects
 * (ConfigurationType, Uarfcn) tuples from the release variants of FDD downlink secondary cell
 * info. Each BLER overload locates the list, either directly on the IE or under its
 * Optionalcomplete member, and hands it to
 * ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap, which builds the map. All
 * but the RRC Connection Setup r3 overload first test that the list, and its Optionalcomplete
 * parent where one is used, is present, and return a new empty dictionary rather than null when it
 * is not. The UARFCN builders likewise turn a null secondary cell info into an empty list. Neither
 * class keeps state, and the caller picks an overload at compile time by the static type of the IE
 * it holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    #region Radio Bearer Setup

    /// <summary>
    /// Helper class to populate BlerTargetMap from different Set Up Messages
    /// </summary>
    internal static class BlerTargetMapHelper
    {
        #region Radio Bearer Setup

        /// <summary>
        /// Release 3 Radio Bearer Setup keeps the list directly on the IE. Only the list is
        /// null-tested: the ie argument itself is not checked, so passing null throws
        /// NullReferenceException at the property access.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r3_IEs ie)
        {
            // A null list is the only case that skips the shared builder. A list that is present
            // but empty is still forwarded, and what comes back then is up to that builder.
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // All map construction lives in the shared builder, so the keys and values are
                // exactly what it produces; this method adds no filtering or merging of its own.
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // A new empty dictionary is created on each call instead of returning null, so callers
            // can enumerate or look up the result without a null check, and no instance is shared
            // between calls.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 4 has the same flat shape as release 3, with the list directly on the IE.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r4_IEs ie)
        {
            // Same presence rule as release 3: null list means empty map, anything else goes to
            // the builder.
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Fallback for an absent list.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 5 Radio Bearer Setup still exposes the list directly, unlike releases 6 and 7 of
        /// this message.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Empty, non-null result when the release 5 list is absent.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// For releases 6 and 7 the list is reached through the Optionalcomplete member, so two
        /// levels must be tested before the list can be read.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r6_IEs ie)
        {
            // The && short-circuits: when Optionalcomplete is null the second operand is never
            // evaluated, which keeps the nested property read from throwing. Reversing the two
            // tests would dereference a null parent.
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Forwards the nested list; the builder receives the same list type as in the flat
                // overloads, so the resulting map has the same form.
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            // Reached when either the parent or the list is null; the caller cannot tell these two
            // cases apart.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7 repeats the nested release 6 layout, with the same parent-then-child test.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Radio Bearer Setup goes back to the flat layout for releases 8 to 11, so these overloads
        /// test only the list. For example, an r8 IE with the list present goes straight to the
        /// shared builder; with the list null, the empty dictionary below is returned.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9 uses the flat layout, like release 8.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10 uses the flat layout, like release 8.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11 is the last Radio Bearer Setup variant handled here and uses the flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerSetup_r11_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Same empty-map fallback as the other flat overloads.
            return new Dictionary<byte, sbyte>();
        }

        #endregion

        #region Radio Bearer Reconfiguration

        /// <summary>
        /// Radio Bearer Reconfiguration releases 3 and 4 keep the list directly on the IE.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // Only the list's presence decides between the builder and the empty map.
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 4 matches release 3: one null test on the flat list.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r4_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// From release 5 through 11, Radio Bearer Reconfiguration nests the list under
        /// Optionalcomplete, starting one release earlier than Radio Bearer Setup does.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // Parent first, then child. The short-circuit order prevents a NullReferenceException
            // when the complete part is absent.
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            // Either level missing gives the empty map.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 6 keeps the nested layout begun in release 5.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7 keeps the nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 8 stays nested for this message, whereas Radio Bearer Setup r8 reads its list
        /// directly.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9 keeps the nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10 keeps the nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11 keeps the nested layout and is the last Reconfiguration variant handled here.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            // Empty, non-null result when the complete part or its list is absent.
            return new Dictionary<byte, sbyte>();
        }

        #endregion

        #region Radio Bearer Release

        /// <summary>
        /// Radio Bearer Release uses the flat layout in every release from 3 to 11, so these
        /// overloads differ only in parameter type.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r3_IEs ie)
        {
            // A single null test on the list, as in every flat overload.
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 4 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r4_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 5 Release overload, flat layout; no Optionalcomplete step, unlike
        /// Reconfiguration r5.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 6 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r6_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r7_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 8 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r8_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11 Release overload, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Fallback shared by all Release overloads: a fresh empty dictionary.
            return new Dictionary<byte, sbyte>();
        }


        #endregion

        #region Transport Channel Reconfiguration

        /// <summary>
        /// Transport Channel Reconfiguration is flat in every release from 3 to 11. As in the other
        /// groups, an absent list yields an empty map, never null.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r3_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 4, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r4_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 5, flat layout; no Optionalcomplete step for this message in any release.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 6, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 8, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11, the last Transport Channel Reconfiguration variant handled here.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(
            IeTransportChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Fresh empty dictionary when the list is absent.
            return new Dictionary<byte, sbyte>();
        }

        #endregion

        #region RRC Connection Setup

        /// <summary>
        /// Release 3 RRC Connection Setup reads dl_AddReconfTransChInfoList, a member without the
        /// Optional prefix, and forwards it with no presence test and no empty-map fallback.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r3_IEs ie)
        {
            // The result here is whatever the shared builder returns for the value it receives.
            return
                ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.dl_AddReconfTransChInfoList);
        }

        /// <summary>
        /// From release 4 on, RRC Connection Setup reads the list through an Optional member, and
        /// the usual null fallback applies.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r4_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Empty map when the release 4 list is absent.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Releases 5 to 11 of RRC Connection Setup use the nested Optionalcomplete layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r5_IEs ie)
        {
            // Two-level test, parent before child, so a missing complete part never causes a
            // nested property read.
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            // Either level null gives the empty map.
            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 6, nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7, nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 8, nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9, nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r9_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10, nested layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11, nested layout, the last RRC Connection Setup variant handled here.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeRRCConnectionSetup_r11_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                     ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        #endregion

        #region Cell Update Confirm

        /// <summary>
        /// Cell Update Confirm is flat in every release from 3 to 11, with a single null test on
        /// the list.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r3_IEs ie)
        {
            // Present list goes to the builder; null list falls through to the empty map.
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 4, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r4_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 5, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 6, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 7, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 8, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 9, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r9_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 10, flat layout.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            return new Dictionary<byte, sbyte>();
        }

        /// <summary>
        /// Release 11, the last Cell Update Confirm variant handled here.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(IeCellUpdateConfirm_r11_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                return ExtendsRrcIeDownlinkAddReconfTransChInfoList.PopulateBlerTargetMap(
                    ie.Optionaldl_AddReconfTransChInfoList);
            }

            // Fresh empty dictionary, keeping the never-null result of the flat overloads.
            return new Dictionary<byte, sbyte>();
        }

        #endregion
    }
    #endregion


    #region High Speed Additional Uarfcn

    /// <summary>
    /// Stateless builder of (ConfigurationType, Uarfcn) tuples from the release variants of FDD
    /// downlink secondary cell info; each overload returns a newly created list.
    /// </summary>
    internal static class HighSpeedAdditionalUarfcnHelper
    {
        #region High Speed RR

        /// <summary>
        /// Base variant of the secondary cell info. Unlike the BLER helpers, the null test here is
        /// on the argument itself, so a null secondary cell info is accepted and yields an empty
        /// list.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> BuildHighSpeedAdditionalUarfcnList(
            IeDL_SecondaryCellInfoFDD secondaryCellInfo)
        {
            // The list is created before the null test, so both paths return a non-null result
            // through one return statement.
            var list = new List<Tuple<ConfigurationType, Uarfcn>>();
            if (secondaryCellInfo != null)
            {
                // AddRange appends the tuples in the order GetHighSpeedAdditionalUarfcns yields
                // them. The returned list is a separate collection from that sequence, though the
                // tuple objects themselves are shared.
                list.AddRange(secondaryCellInfo
                    .GetHighSpeedAdditionalUarfcns());

            }
            // Typed as IReadOnlyList; it is empty when the argument was null.
            return list;
        }

        /// <summary>
        /// The r9 variant follows the same null-to-empty rule. It is a separate overload because
        /// each release is a distinct type, and the call below binds to the member available for
        /// that type.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> BuildHighSpeedAdditionalUarfcnList(
            IeDL_SecondaryCellInfoFDD_r9 secondaryCellInfo)
        {
            var list = new List<Tuple<ConfigurationType, Uarfcn>>();
            if (secondaryCellInfo != null)
            {
                // Tuples are appended as yielded, with no deduplication or sorting.
                list.AddRange(secondaryCellInfo.GetHighSpeedAdditionalUarfcns());
            }
            return list;
        }

        /// <summary>
        /// The r10 variant, with the same null handling and copy-into-new-list step.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> BuildHighSpeedAdditionalUarfcnList(
            IeDL_SecondaryCellInfoFDD_r10 secondaryCellInfo)
        {
            var list = new List<Tuple<ConfigurationType, Uarfcn>>();
            if (secondaryCellInfo != null)
            {
                // Appends the r10 tuples unchanged.
                list.AddRange(secondaryCellInfo.GetHighSpeedAdditionalUarfcns());
            }
            return list;
        }

        /// <summary>
        /// The r11 variant, the last secondary cell info release handled here.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> BuildHighSpeedAdditionalUarfcnList(
            IeDL_SecondaryCellInfoFDD_r11 secondaryCellInfo)
        {
            var list = new List<Tuple<ConfigurationType, Uarfcn>>();
            if (secondaryCellInfo != null)
            {
                // Appends the r11 tuples unchanged; a null argument skips this and returns the
                // empty list.
                list.AddRange(secondaryCellInfo.GetHighSpeedAdditionalUarfcns());
            }
            return list;
        }

        #endregion

    }

    #endregion
}
