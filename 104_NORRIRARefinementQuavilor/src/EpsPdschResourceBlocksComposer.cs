/*
 * Turns each decoded Quavilor LL1 downlink message into a PDSCH resource block count, capped by
 * the serving cell's downlink bandwidth. The bandwidth handler only caches the latest bandwidth
 * element in a field, and the LL1 handler reads that field. Because of this, an LL1 message is
 * used only after a bandwidth element that is in context has arrived, and earlier messages are
 * dropped. The shared base task runs as a third alternative.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Needs both the Quavilor LL1 downlink message and the serving cell downlink bandwidth, because
    /// the bandwidth caps the block count.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorLl1DownlinkInfo), ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth), ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsPdschResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksComposer
    {
        /// <summary>
        /// Holds the last bandwidth element received. It is null until the first one arrives and is
        /// replaced by every later one, whatever its state.
        /// </summary>
        private NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;

        public EpsPdschResourceBlocksComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QuavilorLl1DownlinkInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLl1DownlinkInfo);
            }, new ComposerHandler<QuavilorLl1DownlinkInfoMessage>(this.OnQuavilorLl1DownlinkInfoMessage)), ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth);
            }, new ComposerHandler<NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth>(this.OnEpsServingCellDownlinkBandwidth)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksComposer();
        }

        private void OnEpsServingCellDownlinkBandwidth(NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth ie)
        {
            this.latestEpsServingCellDownlinkBandwidth = ie;
        }

        private void OnQuavilorLl1DownlinkInfoMessage(QuavilorLl1DownlinkInfoMessage msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestEpsServingCellDownlinkBandwidth))
            {
                // Zero means there is no usable cap. It stays zero when the first bandwidth is
                // missing or not listed below, or when the reported count is outside 1 to 110, and
                // that leads to an out-of-context sample.
                uint maxNumberOfAllocatedPrbs = 0;
                // Only the first bandwidth in the element's value sequence is used.
                EpsBandwidth? nullable = this.latestEpsServingCellDownlinkBandwidth.Value.First<EpsBandwidth?>();
                // 0x6e is 110, the highest reported count accepted before the bandwidth cap
                // applies.
                if (nullable.HasValue && msg.ResourceBlockNumber >= 1 && msg.ResourceBlockNumber <= 0x6e)
                {
                    EpsBandwidth bandwidth = nullable.GetValueOrDefault();
                    // Maps each channel bandwidth to its LTE resource block count: 1.4 MHz to 6, 3
                    // MHz to 15, 5 MHz to 25, 10 MHz to 50, 15 MHz to 75, and 20 MHz to 100.
                    switch (bandwidth)
                    {
                        case EpsBandwidth.Bandwidth1p4MHz:
                            maxNumberOfAllocatedPrbs = 6;
                            break;

                        case EpsBandwidth.Bandwidth3MHz:
                            maxNumberOfAllocatedPrbs = 15;
                            break;

                        case EpsBandwidth.Bandwidth5MHz:
                            maxNumberOfAllocatedPrbs = 0x19;
                            break;

                        case EpsBandwidth.Bandwidth10MHz:
                            maxNumberOfAllocatedPrbs = 50;
                            break;

                        case EpsBandwidth.Bandwidth15MHz:
                            maxNumberOfAllocatedPrbs = 75;
                            break;

                        case EpsBandwidth.Bandwidth20MHz:
                            maxNumberOfAllocatedPrbs = 100;
                            break;
                    }
                }
                // The cap is unsigned, so this test is true only when it is zero.
                if (maxNumberOfAllocatedPrbs <= 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                // The reported count is clipped to the cap: 80 blocks on a 10 MHz cell gives 50,
                // and 30 blocks gives 30. The result fits in a byte because the cap is at most
                // 100.
                base.CreateIfChanged(msg.UtcTime, (byte)Math.Min((uint)msg.ResourceBlockNumber, maxNumberOfAllocatedPrbs));
            }
        }
    }
}
