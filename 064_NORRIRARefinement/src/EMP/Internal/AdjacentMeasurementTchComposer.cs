/*
 * Builds adjacent-channel measurement items for the traffic channel from decoded TCH adjacent scan
 * reports. The serving signal strength and the signal strength hopping list are cached as they
 * arrive and used as the center value of each item. Each report that carries an adjacent scan
 * clears the work list, refills it and emits information elements from it. An invalid serving
 * strength, an out-of-context hopping list, or a control message reporting zero adjacent channels
 * clears the matching cache where there is one and calls CreateOutOfContext.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP.Internal
{
    /// <summary>
    /// An Information Element Composer that handles EMP information regarding Adjacent Channels.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    [ComposerDependency((MessageIdentity) 0x2119)]
    [ComposerDependency((InformationElementIdentity) 0xE009)]
    [ComposerDependency((InformationElementIdentity) 0x1400D)]
    [ComposerDependency((MessageIdentity) 0x9103)]
    [ComposerDependency((MessageIdentity) 0x2111)]
    public class AdjacentMeasurementTchComposer : NORRIRA.Refinement.Shared.AdjacentMeasurementTchComposer
    {
        /// <summary>
        /// Last valid serving strength, or null after an invalid one arrives. It is used only when
        /// a report has exactly one channel list.
        /// </summary>
        private GsmSignalStrength currentServingSignalStrength;
        /// <summary>
        /// Last in-context hopping list, or null after an out-of-context one. Its entries are
        /// paired by index with channel lists when a report has more than one list.
        /// </summary>
        private SignalStrengthHoppingList currentSignalStrengthHoppingList;

        /// <summary>
        /// The composer task describing when this composer is active.
        /// </summary>
        /// <returns>
        /// The task when this composer is considered active.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Each alternative pairs a filter on message or element identity with its handler. The
            // base class task is included as the last choice.
            var tasks = new IComposerTask[6];
            tasks[0] = ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(msg => msg.IsMessage((MessageIdentity)0x9103), OnTvpMphMeasurementReportMessage);
            tasks[1] = ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg => msg.IsMessage((MessageIdentity)0x2111), OnTvpInternalCommonControlReportRspMessage);
            tasks[2] = ComposerTaskBuilder.Receive<TvpCommandAck>(msg => msg.IsMessage((MessageIdentity)0x2119), (TvpCommandAck msg) => OnTvpCommandAck(msg));
            tasks[3] = ComposerTaskBuilder.Receive<GsmServingSignalStrengthSub>(ie => ie.IsInformationElement((InformationElementIdentity)0xE009), (GsmServingSignalStrengthSub ie) => OnGsmServingSignalStrengthSub(ie));
            tasks[4] = ComposerTaskBuilder.Receive<SignalStrengthHoppingList>(ie => (ie.IsInformationElement((InformationElementIdentity)0x1400D)), (SignalStrengthHoppingList ie) => OnSignalStrengthHoppingList(ie));
            tasks[5] = BaseComposerTask;
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The default composer used when the production is not active.
        /// </summary>
        /// <returns>
        /// The composer (an IIocComponent).
        /// </returns>
		protected override IComposer OnCreateDefault()
        {
            // The new instance starts with both caches null.
            return new AdjacentMeasurementTchComposer();
        }

        #region Private Event Handlers

        private void OnGsmServingSignalStrengthSub(GsmServingSignalStrengthSub ie)
        {
            if (ie.IsValid())
            {
                // Only a valid value is stored, so a cached serving strength is never invalid when
                // set here.
                currentServingSignalStrength = ie.Value;
            }
            else
            {
                // Clearing the cache stops later single-list reports from pairing with a stale
                // strength; they then add no item.
                currentServingSignalStrength = null;
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnSignalStrengthHoppingList(SignalStrengthHoppingList ie)
        {
            if (ie.InContext)
            {
                currentSignalStrengthHoppingList = ie;
            }
            else
            {
                // After this, multi-list reports add no items until a new in-context hopping list
                // arrives.
                currentSignalStrengthHoppingList = null;
                CreateOutOfContext(ie.UtcTime);                
            }
        }

        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Every level of the optional chain is checked because any of them may be absent.
                // Only acks carrying this control block reach the gas-control check.
                if ((msg.ackType != null) && (msg.ackType.OptionalTCAI_ExecuteTestCode != null) && (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null))
                {
                    OnInternalGasControl(msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl, msg.UtcTime);
                }
            }
        }

        void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNORRIRA_CC != null)
                {
                    // Shares the zero-channel check with the command ack path.
                    OnInternalGasControl(msg.OptionalNORRIRA_CC.OptionalgasControl, msg.UtcTime);
                }
            }
        }

        private void OnInternalGasControl(IeInternalCommonControl_GAS gas, UtcTime utcTime)
        {
            if (gas != null)
            {
                // An absent scan mode control or channel block changes nothing.
                if ((gas.OptionalGasAdjacentScanModeControl != null) && (gas.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels != null))
                {
                    // Only an explicit count of zero ends the context. Any other count leaves the
                    // current elements as they are.
                    if ((gas.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels.NumberOfAdjacentChannels == 0))
                    {
                        CreateOutOfContext(utcTime);
                    }
                }
            }
        }

        private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
        {
            // Reports that fail to decode, or that lack an adjacent scan, leave the work list and
            // emitted elements untouched.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalTchAdjScan != null)
                {
                    // Delete the existing
                    EraseWorkList();
                    // Insert all the contents
                    for (int i = 0; i < msg.OptionalTchAdjScan.ChannelLists.Count; i++)
                    {
                        AdjacentMeasurementItem item;
                        // With one list the loop ends after its first pass. If no valid serving
                        // strength is cached, the work list stays empty.
                        if (msg.OptionalTchAdjScan.ChannelLists.Count == 1)
                        {
                            if ((currentServingSignalStrength != null) && currentServingSignalStrength.IsValid)
                            {
                                item = CreateItem(msg.OptionalTchAdjScan.ChannelLists[0], currentServingSignalStrength);
                                AddItemToWorkList(item);
                            }
                            break;
                        }
                        else if ((msg.OptionalTchAdjScan.ChannelLists.Count > 1) && (currentSignalStrengthHoppingList != null) && (currentSignalStrengthHoppingList.InContext))
                        {
                            // The counts must match or nothing is added for any index. For
                            // example, with three channel lists and three hopping entries, list 1
                            // pairs with entry 1. With three lists and two entries, no item is
                            // added.
                            if (currentSignalStrengthHoppingList.Value.Count == msg.OptionalTchAdjScan.ChannelLists.Count)
                            {
                                item = CreateItem(msg.OptionalTchAdjScan.ChannelLists[i], currentSignalStrengthHoppingList.Value[i]);
                                AddItemToWorkList(item);
                            }
                        }                        
                    }
                    // This runs even when nothing was added after the erase, including when the
                    // report holds zero channel lists.
                    CreateInformationElementsFromWorkList(msg.UtcTime);
                }
            }
        }

        #endregion

        #region Private Utility Methods

        private static GsmSignalStrength ConvertTvpAdjacentdBm(Int16 dBm)
        {
            // The value -128 is treated as a sentinel and mapped to InvalidValue. Every other
            // reading is wrapped as a raw-unit strength.
            if (dBm == -128)
            {
                return GsmSignalStrength.InvalidValue;
            }
            else
            {
                return new GsmSignalStrength(dBm, NORRIRA.DataModel.Unit.Raw);
            }
        }
        private static AdjacentMeasurementItem CreateItem(IeMphTchAdjData_ChannelList param, GsmSignalStrength centerValue)
        {
            GsmSignalStrength lowestValue = null, second = null, third = null, fourth = null, fifth = null, highestValue = null;
            // Samples are placed symmetrically around the center value. Six samples fill all six
            // slots, four fill the inner four, and two fill the slots next to the center. Any
            // other count leaves all six null.
            if (param.Samples.Count == 6)
            {
                lowestValue = ConvertTvpAdjacentdBm(param.Samples[0].SignalStrength);
                second = ConvertTvpAdjacentdBm(param.Samples[1].SignalStrength);
                third = ConvertTvpAdjacentdBm(param.Samples[2].SignalStrength);
                fourth = ConvertTvpAdjacentdBm(param.Samples[3].SignalStrength);
                fifth = ConvertTvpAdjacentdBm(param.Samples[4].SignalStrength);
                highestValue = ConvertTvpAdjacentdBm(param.Samples[5].SignalStrength);
            }
            else if (param.Samples.Count == 4)
            {
                // With four samples, the outermost lowest and highest slots stay null.
                second = ConvertTvpAdjacentdBm(param.Samples[0].SignalStrength);
                third = ConvertTvpAdjacentdBm(param.Samples[1].SignalStrength);
                fourth = ConvertTvpAdjacentdBm(param.Samples[2].SignalStrength);
                fifth = ConvertTvpAdjacentdBm(param.Samples[3].SignalStrength);
            }
            else if (param.Samples.Count == 2)
            {
                // With two samples, for example a and b, a becomes third and b becomes fourth, so
                // the item reads null, null, a, center, b, null, null.
                third = ConvertTvpAdjacentdBm(param.Samples[0].SignalStrength);
                fourth = ConvertTvpAdjacentdBm(param.Samples[1].SignalStrength);
            }
            // The argument order puts the center value between third and fourth.
            return new AdjacentMeasurementItem(lowestValue, second, third, centerValue, fourth, fifth, highestValue);
        }

        #endregion
    }
}
