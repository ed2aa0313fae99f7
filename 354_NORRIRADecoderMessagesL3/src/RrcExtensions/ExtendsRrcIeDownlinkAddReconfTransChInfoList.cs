/*
 * Builds maps from downlink transport channel identity to BLER quality value, with one
 * PopulateBlerTargetMap overload for each release variant of the added or reconfigured transport
 * channel list. Every overload walks the list's _sequence_1 in order and records an entry only for
 * items that carry a quality target, so items without one add nothing. The Release 99, Release 4
 * and IeDL_AddReconfTransChInfo2List overloads read the identity directly from each item. The r5,
 * r7, r9 and r11 overloads must first pick the identity from the DCH or DSCH branch of the channel
 * type. Each call returns a new dictionary that shares no state with other calls.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// This class is used to add extension methods for the SIG generated class called IeDL_AddReconfTransChInfoList which contains the Downlink Added or Reconfigured TrCh Information List.
    /// </summary>
    internal static class ExtendsRrcIeDownlinkAddReconfTransChInfoList
    {
        #region Release 99

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList ie)
        {
            // A new dictionary per call, so callers never see entries from another list; when no
            // item has a quality target the result is empty rather than null.
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte key;
            sbyte value;

            // A null ie throws NullReferenceException here, because _sequence_1 is read without a
            // guard.
            foreach (var item in ie._sequence_1)
            {
                // The key is taken before the quality check, but it is only used if that check
                // passes.
                key = item.dl_transportChannelIdentity.TransportChannelIdentity;

                if (item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    // The indexer overwrites, so a repeated identity keeps the last value and no
                    // duplicate-key exception is thrown. For example, items (3, -20) then (3, -15)
                    // leave {3: -15}.
                    result[key] = value;
                }
            }

            return result;
        }

        #endregion
        #region Release 5

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfo2List ie)
        {
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // This list type names its identity field transportChannelIdentity rather than
                // dl_transportChannelIdentity, which is why it needs its own overload.
                key = item.transportChannelIdentity.TransportChannelIdentity;

                if (item.OptionalqualityTarget != null)
                {
                    value = item.OptionalqualityTarget.bler_QualityValue.BLER_QualityValue;
                    // The indexer lets the last item with a given identity win, as in the other
                    // overloads.
                    result[key] = value;
                }
            }

            return result;
        }
        #endregion

        #region Release 4

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList_r4 ie)
        {
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // The r4 items have the same shape as the Release 99 items, so the logic matches
                // that overload.
                key = item.dl_transportChannelIdentity.TransportChannelIdentity;

                if (item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    result[key] = value;
                }
            }

            return result;
        }
        #endregion

        #region Release 5
        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList_r5 ie)
        {
            // The key is nullable because an item's channel type may have neither a DCH nor a DSCH
            // branch, and such items have no identity to key on.
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte? key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // The key is reset on every pass because it is declared outside the loop; without
                // the reset, an item with neither branch would reuse the previous item's identity.
                key = null;

                // DCH is checked first, so if both branches were set the DCH identity would be
                // used.
                if (item.dl_TransportChannelType.Optionaldch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldch.TransportChannelIdentity;
                }
                else if (item.dl_TransportChannelType.Optionaldsch != null)
                {
                    // Items with only other branches, such as HS-DSCH, fall through this check and
                    // keep a null key.
                    key = item.dl_TransportChannelType.Optionaldsch.TransportChannelIdentity;
                }

                // Both conditions are required, so an item with a quality target but no DCH or
                // DSCH identity is skipped.
                if (key.HasValue && item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    // The indexer overwrites duplicate identities, keeping the last one in list
                    // order.
                    result[key.Value] = value;
                }
            }

            return result;
        }
        #endregion

        #region Release 7

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList_r7 ie)
        {
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte? key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // The key is reset per item for the same reason as in the r5 overload.
                key = null;

                if (item.dl_TransportChannelType.Optionaldch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldch.TransportChannelIdentity;
                }
                else if (item.dl_TransportChannelType.Optionaldsch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldsch.TransportChannelIdentity;
                }

                // As in r5, an entry needs both an identity and a quality target.
                if (key.HasValue && item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    result[key.Value] = value;
                }
            }

            return result;
        }
        #endregion

        #region Release 9

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList_r9 ie)
        {
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte? key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // The key is reset per item so an identity cannot carry over from an earlier item.
                key = null;

                if (item.dl_TransportChannelType.Optionaldch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldch.TransportChannelIdentity;
                }
                else if (item.dl_TransportChannelType.Optionaldsch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldsch.TransportChannelIdentity;
                }

                // The rules match r5 and r7: an entry needs both a DCH or DSCH identity and a
                // quality target.
                if (key.HasValue && item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    result[key.Value] = value;
                }
            }

            return result;
        }
        #endregion

        #region Release 11

        /// <summary>
        /// Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> PopulateBlerTargetMap(this IeDL_AddReconfTransChInfoList_r11 ie)
        {
            Dictionary<byte, sbyte> result = new Dictionary<byte, sbyte>();
            byte? key;
            sbyte value;

            foreach (var item in ie._sequence_1)
            {
                // The key is reset per item so an identity cannot carry over from an earlier item.
                key = null;

                if (item.dl_TransportChannelType.Optionaldch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldch.TransportChannelIdentity;
                }
                else if (item.dl_TransportChannelType.Optionaldsch != null)
                {
                    key = item.dl_TransportChannelType.Optionaldsch.TransportChannelIdentity;
                }

                // The same filter as the other release variants; the last duplicate identity wins
                // at the next line.
                if (key.HasValue && item.Optionaldch_QualityTarget != null)
                {
                    value = item.Optionaldch_QualityTarget.bler_QualityValue.BLER_QualityValue;
                    result[key.Value] = value;
                }
            }

            // The dictionary is returned through the read-only interface, and it is empty when
            // nothing qualified.
            return result;
        }
        #endregion
    }
}
