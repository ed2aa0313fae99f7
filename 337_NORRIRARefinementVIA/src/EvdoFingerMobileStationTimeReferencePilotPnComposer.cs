/*
 * Reports, through Create, the pilot PN of the leading finger named by each decoded MAC position
 * message. When that index is past the list end or the finger is not assigned, it marks the value
 * out of context instead. Messages that fail to decode produce nothing.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpRmcFmpMacPositionSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class EvdoFingerMobileStationTimeReferencePilotPnComposer : Shared.EvdoFingerMobileStationTimeReferencePilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<ViaCpRmcFmpMacPositionSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaCpRmcFmpMacPositionSpyRsp), OnViaCpRmcFmpMacPositionSpyRsp), BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoFingerMobileStationTimeReferencePilotPnComposer();
        }

        void OnViaCpRmcFmpMacPositionSpyRsp(ViaCpRmcFmpMacPositionSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                int i = msg.LeadingFingerIndex;
                // The bounds check runs before the indexer; for example, index 3 with three
                // fingers goes out of context instead of throwing.
                if (i < msg.FingerStats.Count && msg.FingerStats[i].Assigned == ViaCommonFlag.Assigned)
                {
                    IeFmpMacFinger ieFmpMacFinger = msg.FingerStats[i];
                    Create(msg.UtcTime, (short)ieFmpMacFinger.PilotPn);
                    // The early return keeps the out-of-context call below from following a
                    // successful Create.
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
