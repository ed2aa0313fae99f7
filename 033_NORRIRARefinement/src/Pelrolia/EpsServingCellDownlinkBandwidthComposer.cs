/*
 * Fills the shared downlink bandwidth table from Pelrolia serving cell info messages. OnActivate
 * pairs the message receiver with the base class's task. Each decoded message has its bandwidth
 * translated through a fixed lookup, and the result is recorded under the message's physical cell
 * id and the latest known primary downlink EARFCN. A message is ignored when it fails to decode,
 * when its bandwidth has no entry in the lookup, or when no EARFCN is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pelrolia;
using NORRIRA.Decoder.Messages.Pelrolia.Enums;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Pelrolia
{
    [ComposerDependency(MessageIdentity.PelroliaServingCellInfoMessageIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.Pelrolia)]
    public class EpsServingCellDownlinkBandwidthComposer : NORRIRA.Refinement.Shared.EpsServingCellDownlinkBandwidthComposer
    {
        /// <summary>
        /// Maps the six Pelrolia bandwidth codes to EpsBandwidth. Any other code is missing here,
        /// so TryGetValue fails and the message adds nothing to the table.
        /// </summary>
        private static readonly Dictionary<Bandwidth, EpsBandwidth> BandwidthLookup = new Dictionary<Bandwidth, EpsBandwidth>
        {
            { Bandwidth.Bandwidth1Point4MHz, EpsBandwidth.OneDotFourMHz },
            { Bandwidth.Bandwidth3MHz, EpsBandwidth.ThreeMHz },
            { Bandwidth.Bandwidth5MHz, EpsBandwidth.FiveMHz },
            { Bandwidth.Bandwidth10MHz, EpsBandwidth.TenMHz },
            { Bandwidth.Bandwidth15MHz, EpsBandwidth.FifteenMHz },
            { Bandwidth.Bandwidth20MHz, EpsBandwidth.TwentyMHz }
        };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<PelroliaServingCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaServingCellInfoMessageIdentity), OnPelroliaServingCellInfoMessage),
                        BaseComposerTask
                   );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        private void OnPelroliaServingCellInfoMessage(PelroliaServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                EpsBandwidth epsBw;
                // Both conditions must hold. An entry needs an EARFCN to attach to, so a message
                // that arrives before any EARFCN is in context is dropped and is not stored for
                // later.
                if (LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext() && BandwidthLookup.TryGetValue(msg.BW, out epsBw))
                {
                    // The table is keyed by cell id together with primary EARFCN. For example,
                    // cell 100 on two different EARFCNs gives two separate entries.
                    UpdateBandwidthTable(msg.PhyCellId, LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn, epsBw);
                }
            }
        }
    }
}
