/*
 * Picks, from each decoded finger-position message, the pilot PN of the assigned finger with the
 * highest SNR estimate and publishes it through CreateIfChanged. Messages that fail to decode, and
 * messages with no usable best PN, produce nothing and never go out of context here.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpRmcFmpFngPositionSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class EvdoBestPilotPnComposer : Shared.EvdoBestPilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.
                Receive<ViaCpRmcFmpFngPositionSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaCpRmcFmpFngPositionSpyRsp),
                    OnViaCpRmcFmpFngPositionSpyRsp));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoBestPilotPnComposer();
        }

        void OnViaCpRmcFmpFngPositionSpyRsp(ViaCpRmcFmpFngPositionSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The sentinel sits far below the estimates, so the first assigned finger takes
                // the lead; because the comparison is strict, ties keep the earlier finger.
                double maxSnrEst = -1000.0f;
                short bestPilotPn = 0;
                foreach (IeFmpFinger pilotData in msg.FmpFingerStats)
                {
                    if (pilotData.Assigned == ViaCommonFlag.Assigned && pilotData.SnrEstdB > maxSnrEst)
                    {
                        maxSnrEst = pilotData.SnrEstdB;
                        bestPilotPn = (short)pilotData.PilotPn;
                    }
                }
                // A best PN of 0 stands for no assigned finger, so a real PN 0 is dropped too. For
                // example, assigned PN 100 at 3 dB and PN 200 at 5 dB give 200.
                if (bestPilotPn != 0)
                {
                    CreateIfChanged(msg.UtcTime, bestPilotPn);
                }
            }
      }
    }
}
