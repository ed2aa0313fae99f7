/*
 * Tracks the receive antenna-port count reported by LTE enhanced top-N signal responses for each
 * scanned EARFCN, and publishes those counts as a list that follows the current scanned EARFCN
 * list. Each decoded LTE response stores its count in aggregatedValues under the EARFCN of its
 * first channel. BuildValueListAccordingToScannedEarfcn then maps CurrentEpsScannedEarfcn onto the
 * stored counts, which the base CreateIfChanged receives. A response without a channel list ends
 * the context, and OnOutOfContext empties the dictionary so that old counts cannot reappear in a
 * later list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    [ComposerDependency(MessageIdentities.EnhancedTopNSignalResponseId)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.PctelIdentityId)]
    public class EpsMimoScannedNoOfReceiveAntennasComposer : Shared.EpsMimoScannedNoOfReceiveAntennasComposer
    {
        /// <summary>
        /// Holds the latest count per EARFCN; a later response for the same EARFCN overwrites the
        /// earlier count.
        /// </summary>
        private readonly Dictionary<Earfcn, Byte> aggregatedValues = new Dictionary<Earfcn, Byte>();

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentities.EnhancedTopNSignalResponseId), OnEnhancedTopNSignalResponse)
            };
            // Bundles the inherited base task with the receiver for enhanced top-N responses
            // through ComposerTaskBuilder.Choice.
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfReceiveAntennasComposer();
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Runs after the base handling so that the next published list starts with no stored
            // counts.
            this.aggregatedValues.Clear();
        }

        private void OnEnhancedTopNSignalResponse(EnhancedTopNSignalResponseMessage msg)
        {
            // Undecodable or non-LTE responses are dropped without touching the stored counts or
            // the context.
            if (msg.TryDecodeMessage() == false ||
                msg.ProtocolCode.IsLte() == false)
            {
                return;
            }
            else if (msg.ChannelOrFrequency.OptionalChannelList == null)
            {
                // A response without a channel list closes the context at the message time instead
                // of being ignored.
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // saving value
            Earfcn earfcn = msg.ChannelOrFrequency.OptionalChannelList.Channels.Select(item => new Earfcn(item.ChannelId)).FirstOrDefault();
            // Only the first channel counts, and FirstOrDefault gives null for an empty channel
            // list, so this check also covers that case.
            if (earfcn != null &&
                earfcn != Earfcn.InvalidValue)
            {
                // The count is narrowed to a byte before it is stored.
                this.aggregatedValues[earfcn] = (byte)msg.NumberOfAntennaPortCarrierRssi;

                // try to create ie
                IReadOnlyList<byte?> values = this.BuildValueListAccordingToScannedEarfcn();
                // The list is empty when the scanned EARFCN list is missing, out of context or
                // empty, and then nothing is created.
                if (values.Any() == true)
                {
                    this.CreateIfChanged(msg.UtcTime, values);
                }
            }
        }

        private IReadOnlyList<byte?> BuildValueListAccordingToScannedEarfcn()
        {
            List<byte?> values = new List<byte?>();

            // Example: scanned EARFCNs [100, 300] with stored {300: 2} produce [null, 2], so
            // positions match the scanned list even where no count was seen.
            if (CurrentEpsScannedEarfcn.IsNotNullAndInContext())
            {
                foreach (Earfcn earfcn in CurrentEpsScannedEarfcn.Value)
                {
                    byte value;
                    if (this.aggregatedValues.TryGetValue(earfcn, out value) == true)
                    {
                        values.Add(value);
                    }
                    else
                    {
                        values.Add(null);
                    }
                }
            }

            return values;
        }
    }
}
