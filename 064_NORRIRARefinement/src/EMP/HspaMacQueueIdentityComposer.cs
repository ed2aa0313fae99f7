/*
 * Collects MAC queue identities from decoded transport channel bitrate reports while an HSPA
 * session type is in context. It walks the content elements and keeps running totals of downlink
 * HSDPA and uplink EUL bits plus blocks. It records a queue id from a full HSDPA entry whenever
 * the total for a direction is above zero. Non-empty id lists are passed to
 * CreateDownlinkIfChanged and CreateUplinkIfChanged.
 */
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)20746)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaMacQueueIdentityComposer : Shared.HspaMacQueueIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.
                Choice(BaseComposerTask,
                       ComposerTaskBuilder
                           .Receive<Decoder.Messages.BraneNia.TvpTransportChannelBitrateReport>(msg =>
                                                                                                        msg.IsMessage((MessageIdentity)20746),
                                                                                                    OnTvpTransportChannelBitrateReport));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaMacQueueIdentityComposer();
        }

        private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                var uplinkMacQueueIds = new List<byte>();
                var downLinkMacQueueIds = new List<byte>();

                // Both totals live outside the loop, so they accumulate across elements. An entry
                // without data resets its direction to zero for the elements that follow.
                uint ulHspaDataChannelBits = 0;
                uint dlHspaDataChannelBits = 0;

                foreach (TvpTransportChannelBitrateReport.ContentsElement aContent in msg.Contents)
                {
                    // The queue id is cleared for every element and set only from a full HSDPA
                    // entry, so no other element adds an id to either list.
                    byte? macqueue = null;
                    if (aContent.OptionalCollectionTime == null)
                    {
                        // A transport channel or RACH/FACH entry without its full part aborts the
                        // whole message: ids gathered so far are discarded and nothing is emitted.
                        if (aContent.OptionalTRCHINFO != null && aContent.OptionalTRCHINFO.OptionalFULL == null ||
                            (aContent.OptionalRachFach != null && aContent.OptionalRachFach.OptionalFULL == null))
                            return;

                        if (aContent.OptionalTRCHINFO_HSDPA != null)
                        {
                            if (aContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
                            {
                                macqueue = aContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.MAChsQueueId;
                                // Received bits and blocks are summed into one downlink total;
                                // below, only whether it is above zero matters.
                                dlHspaDataChannelBits +=
                                    aContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
                                dlHspaDataChannelBits +=
                                    aContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;
                            }
                            else
                            {
                                dlHspaDataChannelBits = 0;
                            }
                        }
                        else if (aContent.OptionalEul != null)
                        {
                            if (aContent.OptionalEul.OptionalData != null)
                            {
                                ulHspaDataChannelBits += aContent.OptionalEul.OptionalData.NoOfBits;
                                ulHspaDataChannelBits += aContent.OptionalEul.OptionalData.NoOfBlocks;
                            }
                            else
                            {
                                ulHspaDataChannelBits = 0;
                            }
                        }
                    }

                    // Example: an EUL element with 40 bits and 2 blocks sets the uplink total to
                    // 42. A later full HSDPA element with queue id 3 then adds 3 to the uplink
                    // list, and to the downlink list too once the downlink total is positive. Ids
                    // may repeat.
                    if (ulHspaDataChannelBits > 0 && macqueue != null)
                        uplinkMacQueueIds.Add(macqueue.Value);

                    if (dlHspaDataChannelBits > 0 && macqueue != null)
                        downLinkMacQueueIds.Add(macqueue.Value);
                }

                if (downLinkMacQueueIds.Count > 0)
                    CreateDownlinkIfChanged(msg.UtcTime, downLinkMacQueueIds);

                if (uplinkMacQueueIds.Count > 0)
                    CreateUplinkIfChanged(msg.UtcTime, uplinkMacQueueIds);
            }
        }
    }
}
