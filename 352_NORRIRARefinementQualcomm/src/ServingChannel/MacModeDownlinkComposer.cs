/*
 * Attaches the shared downlink MAC mode composer to the Qualcomm UMTS producer identity;
 * activation returns the inherited task unchanged and OnCreateDefault yields a new instance of
 * this subclass.
 */
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    public class MacModeDownlinkComposer : Shared.MacModeDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new MacModeDownlinkComposer();
        }
    }
}
