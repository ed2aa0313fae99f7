/*
 * Supplies the serving routing area code for the Qualcomm UMTS producer. It adds a receiver for
 * NAS MM characteristics messages alongside the inherited task and turns each decoded message's
 * RAC into a RoutingAreaCode.
 */
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    [ComposerDependency(MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS)]
    public class ServingRoutingAreaCodeComposer : Shared.ServingRoutingAreaCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The added receiver is listed before BaseComposerTask here, whereas the other
            // composers in this module put the inherited task first.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<QualcommUmtsNasMmCharacteristics>(
                    (msg) => msg.IsMessage(MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS), OnQualcommUmtsNasMmCharacteristics),
                BaseComposerTask
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingRoutingAreaCodeComposer();
        }

        private void OnQualcommUmtsNasMmCharacteristics(QualcommUmtsNasMmCharacteristics msg)
        {
            // A message that fails to decode is dropped without any call; a decoded one passes its
            // RAC, wrapped in RoutingAreaCode, to CreateIfChanged.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, new RoutingAreaCode(msg.RoutingArea.RAC));
            }
        }
    }
}
