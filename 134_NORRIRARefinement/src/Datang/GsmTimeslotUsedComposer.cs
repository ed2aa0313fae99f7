/*
 * Extends the shared GSM timeslot-used composer so that, beside the inherited base task, it reads
 * Datang GPRS TFI timeslot configuration messages. Each decoded configuration rebuilds the shared
 * DownlinkTimeslots and UplinkTimeslots collections from their 8-bit bitmaps and then reports
 * timeslot use only when it changed. A direction missing from the message is marked out of context
 * instead. Uplink and downlink are handled independently within the same message.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="GsmTimeslotUsedComposer" />
  /// </summary>
    [ComposerDependency(MessageIdentity.DatangGprsTfiTimeslotConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class GsmTimeslotUsedComposer : Shared.GsmTimeslotUsedComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver is filtered on the same message identity that the dependency attribute
            // names.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangGprsTfiTimeslotConfiguration>(
                msg => msg.IsMessage(MessageIdentity.DatangGprsTfiTimeslotConfiguration),
                OnDatangGprsTfiTimeslotConfigurationMessage));
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotUsedComposer();
        }

        /// <summary>
        /// UpdateTimeslots
        /// </summary>
        /// <param name="timeslots">The timeslots<see cref="Collection{GsmTimeslotAndChannelType}"/></param>
        /// <param name="timeslotBitmap">The timeslotBitmap<see cref="byte"/></param>
        private static void UpdateTimeslots(Collection<GsmTimeslotAndChannelType> timeslots, byte timeslotBitmap)
        {
            // Clearing first drops slots left over from the previous configuration, so the
            // collection mirrors only the current bitmap.
            timeslots.Clear();
            // Bit n of the bitmap stands for timeslot n, and timeslots 0 to 7 cover all 8 bits.
            for (byte timeslotNumber = 0; timeslotNumber < 8; timeslotNumber++)
            {
                // For example, bitmap 0x05 (binary 00000101) adds timeslots 0 and 2, while bitmap
                // 0 leaves the collection empty.
                if ((timeslotBitmap & (1 << timeslotNumber)) > 0)
                {
                    // The bitmap carries no channel type, so each entry gets Undefined.
                    timeslots.Add(new GsmTimeslotAndChannelType(timeslotNumber, GsmChannelTypeValue.Undefined));
                }
            }
        }

        /// <summary>
        /// OnDatangGprsTfiTimeslotConfigurationMessage
        /// </summary>
        /// <param name="msg">The msg<see cref="DatangGprsTfiTimeslotConfiguration"/></param>
        private void OnDatangGprsTfiTimeslotConfigurationMessage(DatangGprsTfiTimeslotConfiguration msg)
        {
            // A failed decode or an absent configuration changes nothing in either direction.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalGprsTfiTimeslotConfig != null)
            {
                if (msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalDownlinkDataPresent != null)
                {
                    UpdateTimeslots(
                        DownlinkTimeslots,
                        msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalDownlinkDataPresent.DownlinkTimeslotBitmap);

                    // This must follow UpdateTimeslots, because ExtractTimeslotUsed reads the
                    // collection that was just rebuilt.
                    CreateTimeslotUsedDownlinkIfChanged(
                        msg.UtcTime,
                        ExtractTimeslotUsed(DownlinkTimeslots));
                }
                else
                {
                    // With no downlink data, downlink use is marked out of context, and
                    // DownlinkTimeslots keeps its earlier contents.
                    CreateTimeslotUsedDownlinkOutOfContext(msg.UtcTime);
                }
                if (msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalUplinkDataPresent != null)
                {
                    UpdateTimeslots(
                        UplinkTimeslots,
                        msg.parameters.OptionalGprsTfiTimeslotConfig.OptionalUplinkDataPresent.UplinkTimeslotBitmap);
                   
                    CreateTimeslotUsedUplinkIfChanged(
                        msg.UtcTime,
                        ExtractTimeslotUsed(UplinkTimeslots));
                }
                else
                {
                    CreateTimeslotUsedUplinkOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
