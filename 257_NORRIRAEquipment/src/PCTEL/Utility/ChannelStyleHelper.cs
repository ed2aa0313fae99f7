/*
 * Builds the channel style choices offered for a technology or a signal scan and marks the entry
 * that matches a selected value. Each list property creates a new collection on every read, so
 * marking an item selected never reaches another caller's list. The technology method picks one of
 * three lists by protocol code and flags. The signal scan method always uses the six-entry signal
 * list, and pilot scans get a one-item Normal list.
 */
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services;

namespace NORRIRA.Equipment.PCTEL.Utility
{
    internal static class ChannelStyleHelper
    {
        /// <summary>
        /// Returns null when descriptor is null. GSM with decodeBsic or ciMeasurement set gets the
        /// Normal-only list, and LTE and TD-LTE get the seven-entry list. Every other protocol
        /// code, and GSM with both flags false, gets CW and Normal. Example: protocol code Gsm,
        /// decodeBsic true and selected = (long)ChannelStyle.CW give the Normal-only list with
        /// nothing newly marked, since no entry has the CW value.
        /// </summary>
        internal static EnumItemCollection GetTechnologySpecificChannelStyles(NORRIRA.Business.TechnologyDescriptor descriptor, long selected, bool decodeBsic = false, bool ciMeasurement = false)
        {
            EnumItemCollection enumItemCollection = null;

            if (descriptor != null)
            {
                switch (TechnologyConverter.ToProtocolCode(descriptor))
                {
                    case ProtocolCode.Gsm:
                        enumItemCollection = decodeBsic || ciMeasurement ? GsmColorCodeChannelStyles : GenericChannelStyles;
                        break;
                    case ProtocolCode.Lte:
                    case ProtocolCode.TdLte:
                        enumItemCollection = LteChannelStyles;
                        break;
                    default:
                        enumItemCollection = GenericChannelStyles;
                        break;
                }
            }

            // Marks only the first entry whose value equals selected. Because of the break, if two
            // entries share a value only the earlier one is marked, and a value with no entry
            // leaves the list as built.
            if (enumItemCollection != null)
            {
                foreach (var item in enumItemCollection.Where(item => item.Value == selected))
                {
                    item.Selected = true;
                    break;
                }
            }

            return enumItemCollection;
        }

        /// <summary>
        /// A new one-item list on each read, holding Normal created with its flag true.
        /// </summary>
        internal static SelectableComparableItemCollection<ChannelStyle> PilotScanChannelStyles
        {
            get
            {
                SelectableComparableItemCollection<ChannelStyle> channelStyleList = new SelectableComparableItemCollection<ChannelStyle>();
                channelStyleList.Add(new SelectableItem<ChannelStyle>(true, ChannelStyle.Normal));
                return channelStyleList;
            }
        }

        /// <summary>
        /// Same marking as above on the signal scan list, which is never null here. Example:
        /// selected = (long)ChannelStyle.Frame3_BSIC marks the third of six entries.
        /// </summary>
        internal static EnumItemCollection GetSignalScanChannelStyles(long selected)
        {
            EnumItemCollection enumItemCollection = SignalScanChannelStyles;

            foreach (var item in enumItemCollection.Where(item => item.Value == selected))
            {
                item.Selected = true;
                break;
            }

            return enumItemCollection;
        }

        internal static EnumItemCollection SignalScanChannelStyles
        {
            get
            {
                EnumItemCollection enumItemCollection = new EnumItemCollection();

                // Labels come from the vocabulary; values are the ChannelStyle cast to long, which
                // is what selected is compared with.
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.INFO_SignalInfo), (long)ChannelStyle.Frame1_SignalInfo, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_BCCH), (long)ChannelStyle.Frame2_BCCH, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_BSIC), (long)ChannelStyle.Frame3_BSIC, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_EVDO_PilotChannel), (long)ChannelStyle.Frame4_EVDO, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_RSCP), (long)ChannelStyle.Frame5_RSCP, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_RSSI), (long)ChannelStyle.Frame6_CINR, false));

                return enumItemCollection;
            }
        }

        private static EnumItemCollection LteChannelStyles
        {
            get
            {
                EnumItemCollection enumItemCollection = new EnumItemCollection();

                // The same six entries as the signal scan list, with an RSRP entry placed first.
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.INFO_RSRP), (long)ChannelStyle.Frame2_RSRP, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.INFO_SignalInfo), (long)ChannelStyle.Frame1_SignalInfo, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_BCCH), (long)ChannelStyle.Frame2_BCCH, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_BSIC), (long)ChannelStyle.Frame3_BSIC, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_EVDO_PilotChannel), (long)ChannelStyle.Frame4_EVDO, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_RSCP), (long)ChannelStyle.Frame5_RSCP, false));
                enumItemCollection.Add(new EnumItem(VocabularyHelper.GetString(TechnologyMeasurementData.CALDARIO_RSSI), (long)ChannelStyle.Frame6_CINR, false));

                return enumItemCollection;
            }
        }

        private static EnumItemCollection GenericChannelStyles
        {
            get
            {
                EnumItemCollection enumItemCollection = new EnumItemCollection();

                // Labels here are the enum names rather than vocabulary strings.
                enumItemCollection.Add(new EnumItem(ChannelStyle.CW.ToString(), (long)ChannelStyle.CW, false));
                enumItemCollection.Add(new EnumItem(ChannelStyle.Normal.ToString(), (long)ChannelStyle.Normal, false));

                return enumItemCollection;
            }
        }

        private static EnumItemCollection GsmColorCodeChannelStyles
        {
            get
            {
                EnumItemCollection enumItemCollection = new EnumItemCollection();

                // The only entry, created with its third argument true where every other list
                // passes false.
                enumItemCollection.Add(new EnumItem(ChannelStyle.Normal.ToString(), (long)ChannelStyle.Normal, true));

                return enumItemCollection;
            }
        }
    }
}
