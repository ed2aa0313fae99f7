/*
 * Collects the pilot PNs of assigned fingers from each decoded finger-power message and publishes
 * them as a list through Create. When no finger is assigned, it marks the value out of context. A
 * message that fails to decode produces no output from this handler.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaDspmSchFngrPwrSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class CdmaFingerPilotPnComposer : Shared.CdmaFingerPilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.
                Receive<ViaDspmSchFngrPwrSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaDspmSchFngrPwrSpyRsp),
                    OnDspmSchFngrPwrSpyRsp),
                BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaFingerPilotPnComposer();
        }

        void OnDspmSchFngrPwrSpyRsp(ViaDspmSchFngrPwrSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<short> list = new List<short>();
                foreach (IeSchPilotPwr pilotPower in msg.Data)
                {
                    // Only Assign equal to 1 counts. For example, PN 12 assigned, PN 40 unassigned
                    // and PN 12 assigned give [12, 12], with the duplicate kept.
                    if (pilotPower.Assign == 1)
                    {
                        list.Add(pilotPower.PilotPN);
                    }
                }
                if (list.Count <= 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
                Create(msg.UtcTime, list);
            }
        }
    }
}
