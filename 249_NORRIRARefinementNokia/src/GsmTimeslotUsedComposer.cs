/*
 * Keeps the base class's uplink and downlink GSM timeslot lists up to date from five kinds of
 * Nokia trace messages, alongside the base class's own task. Each handler decodes its message
 * first and stops if decoding fails. Channel configuration messages rebuild both lists from
 * receive and transmit bitmaps. MAC and GPRS timeslot configuration messages rebuild or clear one
 * direction. FTD GPRS reports replace a list with placeholder entries only when the reported slot
 * count differs. After a list is rebuilt, the matching SendAllUplink or SendAllDownlink call is
 * made with the message time.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaGprsTimeslotConfigMsg)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfigurationMsg)]
    [ComposerDependency(MessageIdentity.NokiaFtdGprsReportMsg)]
    [ComposerDependency(MessageIdentity.NokiaGsmMacGprsTimeslotConfigMsg)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfigurationVersion2Msg)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaDct4)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaBb5)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaDct3)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaBb5Edge)]
    public class GsmTimeslotUsedComposer : Shared.GsmTimeslotUsedComposer
    {
        public GsmTimeslotUsedComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Choice combines the base task with one Receive per Nokia message type. Each Receive
            // filters on the message identity before it calls its handler.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaGprsTimeslotConfig>((msg) => msg.IsMessage(MessageIdentity.NokiaGprsTimeslotConfigMsg), OnNokiaGprsTimeslotConfig),
                ComposerTaskBuilder.Receive<NokiaFtdGprsReport>((msg) => msg.IsMessage(MessageIdentity.NokiaFtdGprsReportMsg), OnNokiaFtdGprsReport),
                ComposerTaskBuilder.Receive<NokiaGsmMacGprsTimeslotConfig>((msg) => msg.IsMessage(MessageIdentity.NokiaGsmMacGprsTimeslotConfigMsg), OnNokiaGsmMacGprsTimeslotConfig),
                ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>((msg) => msg.IsMessage(MessageIdentity.NokiaGsmChannelConfigurationMsg), OnNokiaGsmChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>((msg) => msg.IsMessage(MessageIdentity.NokiaGsmChannelConfigurationVersion2Msg), OnNokiaGsmChannelConfigurationVersion2)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this derived type, not of the shared base type.
            return new GsmTimeslotUsedComposer();
        }

        private void OnNokiaGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                ModeValue mode = NokiaUtility.NokiaV3ChannelTypeToMode(msg.Channel_type);
                // Only dedicated or packet-transfer modes update the timeslots. Any other mode
                // from the V3 mapping leaves both lists untouched and sends nothing.
                if (mode == ModeValue.Dedicated || mode == ModeValue.PacketTransfer)
                {
                    HandleChannelConfigurationMessage(msg.UtcTime, NokiaUtility.NokiaChannelTypeToEnum(msg.Channel_type), msg.RxTnBitmap, msg.TxTnBitmap);
                }
            }
        }

        private void OnNokiaGsmChannelConfigurationVersion2(NokiaGsmChannelConfigurationVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This is the same filter as the first version, but the channel type goes through
                // the V32 mode mapping and the V2 enum conversion.
                ModeValue mode = NokiaUtility.NokiaV32ChannelTypeToMode(msg.Channel_type);
                if (mode == ModeValue.Dedicated || mode == ModeValue.PacketTransfer)
                {
                    HandleChannelConfigurationMessage(msg.UtcTime, NokiaUtility.NokiaChannelTypeV2ToEnum(msg.Channel_type), msg.RxTnBitmap, msg.TxTnBitmap);
                }
            }
        }

        /// <summary>
        /// Rebuilds the downlink list from rxBitmap and the uplink list from txBitmap, tagging
        /// every used slot with the same channel type. The bitmap index becomes the timeslot
        /// number, so an rx array of 0,1,1,0 yields downlink slots 1 and 2. Downlink is rebuilt and
        /// sent before uplink is touched.
        /// </summary>
        private void HandleChannelConfigurationMessage(UtcTime utcTime, GsmChannelTypeValue channelType, IeTnBitmap rxBitmap, IeTnBitmap txBitmap)
        {
            base.DownlinkTimeslots.Clear();
            for (byte timeslot = 0; timeslot < rxBitmap.timeslotInUseArray.Count; timeslot++)
            {
                if (rxBitmap.timeslotInUseArray[timeslot] == 1)
                {
                    base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(timeslot, channelType));
                }
            }
            base.SendAllDownlink(utcTime);

            base.UplinkTimeslots.Clear();
            for (byte timeslot = 0; timeslot < txBitmap.timeslotInUseArray.Count; timeslot++)
            {
                if (txBitmap.timeslotInUseArray[timeslot] == 1)
                {
                    base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(timeslot, channelType));
                }
            }
            base.SendAllUplink(utcTime);
        }

        private void OnNokiaGsmMacGprsTimeslotConfig(NokiaGsmMacGprsTimeslotConfig msg)
        {
            // Messages with Action 3 are ignored entirely. TBF 1 is taken as uplink, and every
            // other TBF value is taken as downlink.
            if (msg.TryDecodeMessage() && msg.Action != 3)
            {
                if (msg.TBF == 1)
                {
                    UpdateTimeslots(base.UplinkTimeslots, msg.TimeslotAllocation.TimeslotAllocation);
                    base.SendAllUplink(msg.UtcTime);
                }
                else
                {
                    UpdateTimeslots(base.DownlinkTimeslots, msg.TimeslotAllocation.TimeslotAllocation);
                    base.SendAllDownlink(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Replaces the list with one Pdtch entry per nonzero allocation byte, using the byte's
        /// index as the timeslot number. For example, allocation 0,2,0,1 gives slots 1 and 3, and
        /// an all-zero or empty allocation leaves the list empty.
        /// </summary>
        private static void UpdateTimeslots(Collection<GsmTimeslotAndChannelType> timeslots, ReadOnlyCollection<byte> tsFromMsg)
        {
            timeslots.Clear();
            for (byte timeslot = 0; timeslot < tsFromMsg.Count; timeslot++)
            {
                if (tsFromMsg[timeslot] != 0)
                {
                    timeslots.Add(new GsmTimeslotAndChannelType(timeslot, GsmChannelTypeValue.Pdtch));
                }
            }
        }

        /// <summary>
        /// These reports carry only slot counts, so the lists are filled with placeholder entries
        /// whose timeslot is byte.MaxValue and whose channel type is Unknown.
        /// </summary>
        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalRlcUlSlots != null)
            {
                byte uplinkSlots = msg.OptionalRlcUlSlots.Value;
                // The list is rebuilt only when the count differs. A report with the same count
                // keeps the slot numbers and channel types from earlier configuration messages and
                // sends nothing. For example, two known uplink slots and a reported count of 3
                // become three placeholders.
                if (uplinkSlots != base.UplinkTimeslots.Count)
                {
                    base.UplinkTimeslots.Clear();
                    for (byte index = 0; index < uplinkSlots; index++)
                    {
                        base.UplinkTimeslots.Add(new GsmTimeslotAndChannelType(byte.MaxValue, GsmChannelTypeValue.Unknown));
                    }
                    base.SendAllUplink(msg.UtcTime);
                }
            }

            // The uplink handling above runs either way. A missing downlink count only ends the
            // method here.
            if (msg.OptionalRlcDlSlots == null)
            {
                return;
            }
            byte downlinkSlots = msg.OptionalRlcDlSlots.Value;
            if (downlinkSlots == base.DownlinkTimeslots.Count)
            {
                return;
            }
            base.DownlinkTimeslots.Clear();
            for (byte index = 0; index < downlinkSlots; index++)
            {
                base.DownlinkTimeslots.Add(new GsmTimeslotAndChannelType(byte.MaxValue, GsmChannelTypeValue.Unknown));
            }
            base.SendAllDownlink(msg.UtcTime);
        }

        private void OnNokiaGprsTimeslotConfig(NokiaGprsTimeslotConfig msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // TBF 1 or 2 rebuilds the list for the direction (1 is uplink, 2 is downlink), and TBF
            // 3 clears it through the base clear-and-send call. Any other TBF or direction value
            // changes nothing.
            if (msg.TBF == 1 || msg.TBF == 2)
            {
                if (msg.NokiaDirection == 1)
                {
                    UpdateTimeslots(base.UplinkTimeslots, msg);
                    base.SendAllUplink(msg.UtcTime);
                }
                else if (msg.NokiaDirection == 2)
                {
                    UpdateTimeslots(base.DownlinkTimeslots, msg);
                    base.SendAllDownlink(msg.UtcTime);
                }
            }
            else if (msg.TBF == 3)
            {
                if (msg.NokiaDirection == 1)
                {
                    base.ClearAndSendUplink(msg.UtcTime);
                }
                else if (msg.NokiaDirection == 2)
                {
                    base.ClearAndSendDownlink(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// When both the count and the allocation are present, the allocation wins because it
        /// clears the list again. The count alone yields placeholder entries. With neither present,
        /// the list is kept as it is, yet the caller still sends it.
        /// </summary>
        private static void UpdateTimeslots(Collection<GsmTimeslotAndChannelType> timeslots, NokiaGprsTimeslotConfig msg)
        {
            if (msg.OptionalCOUNT != null)
            {
                timeslots.Clear();
                for (byte index = 0; index < msg.OptionalCOUNT.TS_Count; index++)
                {
                    timeslots.Add(new GsmTimeslotAndChannelType(byte.MaxValue, GsmChannelTypeValue.Unknown));
                }
            }

            if (msg.OptionalTimeslotAllocation != null)
            {
                timeslots.Clear();
                for (byte timeslot = 0; timeslot < msg.OptionalTimeslotAllocation.Count; timeslot++)
                {
                    if (msg.OptionalTimeslotAllocation[timeslot] != 0)
                    {
                        // Unlike the MAC variant, entries here get channel type Unknown rather
                        // than Pdtch.
                        timeslots.Add(new GsmTimeslotAndChannelType(timeslot, GsmChannelTypeValue.Unknown));
                    }
                }
            }
        }
    }
}
